/*
 * Shared random helpers for explosion velocities and random floats in a range, all drawing from
 * one Random instance.
 */
using System;
using Microsoft.Xna.Framework;

namespace fireworks
{
    public static class MyMath
    {
        public static Random Random = new Random();

        public static Vector2 GetRingExplosionVector(float spread,float thickness)
        {
            // The angle is a whole number of degrees from 0 to 359.
            float angle = MathHelper.ToRadians(Random.Next(0, 360));
            float sina = (float)Math.Sin(angle);
            float cosa = (float)Math.Cos(angle);
            // X uses sine and Y uses cosine, and each axis takes its own random thickness cut, so
            // the magnitude lies between spread - thickness and spread.
            return new Vector2((spread - GetRandomFloat(0, thickness)) * sina, (spread - GetRandomFloat(0, thickness)) * cosa);
        }

        public static Vector2 GetExplosionVector(float spread)
        {
            return new Vector2(GetRandomFloat(-spread, spread), GetRandomFloat(-spread, spread));
        }

        public static float GetRandomFloat(float f1, float f2)
        {
            // Maps NextDouble's [0,1) onto (f1, f2]: e.g. (0.1, 1.9) gives 1.9 when the draw is 0
            // and approaches 0.1 as it nears 1.
            return (float)(Random.NextDouble() * (f1 - f2) + f2);
        }

    }
    
}
