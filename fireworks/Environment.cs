using Microsoft.Xna.Framework;

namespace fireworks
{
    /// <summary>
    /// The forces on every particle: Gravity is the change of velocity (pixels per millisecond) in each
    /// millisecond, which Particle subtracts, so it points up; Wind moves particles in pixels per millisecond.
    /// </summary>
    public static class Environment
    {
        /// <summary>
        /// -0.001 per millisecond: over 1000 ms the vertical velocity changes by 1 pixel per
        /// millisecond.
        /// </summary>
        public static readonly Vector2 Gravity = new Vector2(0, -0.001f);
        public static readonly Vector2 Wind = new Vector2(0.005f, 0);
    }
}
