/*
 * A Particle whose Initialize takes location, velocity, colour and glow time from one
 * LaunchParameters and stores that object for the LaunchParameters property.
 */
using Microsoft.Xna.Framework;

namespace fireworks
{
    public class Rocket : Particle
    {
        private LaunchParameters m_launchParameters;

        /// <summary>
        /// The parameters it was launched with, kept for its explosion.
        /// </summary>
        public LaunchParameters LaunchParameters
        {
            get { return m_launchParameters; }
        }

        public void Initialize(LaunchParameters launchParameters)
        {
            m_launchParameters = launchParameters;
            base.Initialize(launchParameters.RocketLocation, launchParameters.RocketVelocity, launchParameters.RocketColor, launchParameters.RocketGlowTime, 1);
        }
    }
}
