/*
 * A gravity-free particle used for explosion sparks and their trails.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace fireworks
{
    public class Flare : Particle
    {
        float m_glowTimeStart;
        bool m_leaveTrail;

        /// <summary>
        /// Passing true makes the base Particle ignore gravity.
        /// </summary>
        public Flare():base(true)
        {
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            if (m_leaveTrail)
            {
                // Each frame a trailing flare leaves a non-trailing 400 ms flare at its current
                // spot. These build the trail, and because they don't trail themselves, the
                // spawning does not cascade.
                GameFireworks.Instance.AddFlare(Location, Vector2.Zero, Color, 400, false);
                float extraScale = 0.1f;
                if (GlowTime > 0)
                {
                    // Grows the flare as its glow runs out, e.g. start 800, remaining 200 gives (1
                    // - 0.25) * 2.5 = 1.875 added to the random base.
                    extraScale = (1 - (GlowTime / m_glowTimeStart)) * 2.5f;
                }
                // The scale is randomized every frame, which makes the spark flicker.
                Scale = MyMath.GetRandomFloat(0.1f, 1.9f) + extraScale;
            }
            else
            {
                Scale = MyMath.GetRandomFloat(0.2f, 0.4f);
            }
        }

        public void Initialize(Vector2 location, Vector2 velocity, Color color, float glowTime, float scale,bool leaveTrail)
        {
            m_glowTimeStart = glowTime;
            m_leaveTrail = leaveTrail;
            // The single-float Vector2 constructor sets X and Y to the same random value, so the
            // starting jitter lies along the diagonal within ±1.5 pixels.
            base.Initialize(location + new Vector2(MyMath.GetRandomFloat(-1.5f, 1.5f)), velocity, color, glowTime, scale);
        }

    }
}
