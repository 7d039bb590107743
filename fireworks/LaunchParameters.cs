/*
 * A plain holder for everything needed to fire one rocket and its explosion. The rocket fields set
 * its start color, position, velocity and burn time before it bursts. The explosion fields set the
 * number of flare particles, the spread, the color, the glow time, and a ring thickness where zero
 * means a square scatter instead of a ring.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace fireworks
{
    public class LaunchParameters
    {
        public Color RocketColor;
        public Vector2 RocketLocation;
        public Vector2 RocketVelocity;
        public float RocketGlowTime;
        public int ExplosionParticleCount;
        public float ExplosionRingThickness;
        public float ExplosionSpread;
        public Color ExplosionColor;
        public float ExplosionGlowTime;

        public LaunchParameters(Color rocketColor, Vector2 rocketLocation, Vector2 rocketVelocity, float rocketGlowTime, int explosionParticleCount, float explosionRingThickness, float explosionSpread, Color explosionColor, float explosionGlowTime)
        {
            RocketColor = rocketColor;
            RocketLocation = rocketLocation;
            RocketVelocity = rocketVelocity;
            RocketGlowTime = rocketGlowTime;
            ExplosionParticleCount = explosionParticleCount;
            ExplosionRingThickness = explosionRingThickness;
            ExplosionSpread = explosionSpread;
            ExplosionColor = explosionColor;
            ExplosionGlowTime = explosionGlowTime;
        }
    }
}
