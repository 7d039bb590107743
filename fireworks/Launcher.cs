/*
 * A single scheduled launch that hands its parameters to the add-rocket delegate once the show
 * clock passes its time.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;

namespace fireworks
{
    public class Launcher
    {
        private float m_time;
        private bool m_fired;
        private AddRocketDelegate m_addRocketDelegate;
        private LaunchParameters m_launchParameters;
        
        public float Time
        {
            get { return m_time; }
        }
        public bool Fired
        {
            get { return m_fired; }
        }
        /// <summary>
        /// The time is an absolute point on the show clock in milliseconds, as computed by
        /// Launchers.
        /// </summary>
        public Launcher(float time,AddRocketDelegate addRocketDelegate,LaunchParameters launchParameters)
        {
            m_launchParameters = launchParameters;
            m_time = time;
            m_addRocketDelegate = addRocketDelegate;
        }
        public void Update(float time)
        {
            // The check is strictly less-than, so the rocket fires on the first update where the
            // clock has moved past the time. It fires only once.
            if (!m_fired && m_time < time)
            {
                m_addRocketDelegate(m_launchParameters);
                m_fired = true;
            }
        }
    }
}
