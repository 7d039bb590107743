/*
 * Builds a schedule of launchers from a tab-separated data file and steps them along a show clock.
 * Each line's time is a delay after the previous line, so rows are turned into cumulative times as
 * they are read. Random jitter goes onto launch time, rocket burn time and explosion glow time.
 * The clock stays stopped at -1 until Start is called, and launchers that have fired are removed,
 * so Count is the number still waiting.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using System.Globalization;
using System.IO;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework;

namespace fireworks
{
    public class Launchers
    {
        /// <summary>
        /// -1 means the show has not started; otherwise this is elapsed show time in milliseconds.
        /// </summary>
        private int m_time = -1;
        /// <summary>
        /// The running total of row delays, used to turn each row's relative delay into an absolute
        /// launch time.
        /// </summary>
        private int m_timer = 0;
        private List<Launcher> m_launchers = new List<Launcher>();
        private AddRocketDelegate m_launchDelegate;

        public bool Activated
        {
            get { return (m_time != -1); }
        }

        public int Count
        {
            get
            {
                return m_launchers.Count;
            }
        }

        public Launchers(AddRocketDelegate launchDelegate,string dataFile)
        {
            m_launchDelegate = launchDelegate;
            CreateLaunchers(dataFile);
        }

        private void CreateLaunchers(string dataFile)
        {
            // Defaults to rockets.txt in the title folder unless a data file path was supplied. A
            // missing file leaves the schedule empty.
            string filename = StorageContainer.TitleLocation + @"/rockets.txt";
            if (!string.IsNullOrEmpty(dataFile))
                filename = dataFile;

            

            if (!File.Exists(filename))
                return;
            using (FileStream fs = File.OpenRead(filename))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.Trim() == string.Empty)
                            continue;
                        string[] parms = line.Split(new char[] { '\t' });
                        // Lines with fewer than 12 tab-separated fields are silently skipped.
                        // Extra fields are ignored.
                        if (parms.Length >= 12)
                        {
                            // Adds 0–99 ms of jitter to the delay, and the jitter carries into all
                            // later launch times because the delays add up.
                            int time = int.Parse(parms[0])+MyMath.Random.Next(0,100);
                            Color rocketColor = parms[1].ToXNAColor();
                            int x = int.Parse(parms[2]);
                            int y = int.Parse(parms[3]);
                            // Floats parse with the invariant culture so decimal points read the
                            // same on any system locale. The integer fields use the current
                            // culture.
                            float vx = float.Parse(parms[4], CultureInfo.InvariantCulture);
                            float vy = float.Parse(parms[5], CultureInfo.InvariantCulture);
                            int rocketGlowTime =  int.Parse(parms[6])+ MyMath.Random.Next(0,50);
                            int particleCount = int.Parse(parms[7]);
                            float ringThickness = float.Parse(parms[8], CultureInfo.InvariantCulture);
                            float spread = float.Parse(parms[9], CultureInfo.InvariantCulture);
                            Color explosionColor = parms[10].ToXNAColor();
                            int explosionGlowTime = int.Parse(parms[11])+MyMath.Random.Next(0,20);


                            //add it!
                            CreateLauncher(time, new LaunchParameters(rocketColor, new Vector2(x, y), new Vector2(vx, vy), rocketGlowTime, particleCount, ringThickness, spread, explosionColor, explosionGlowTime));

                        }

                    }
                }
            }
        }

        private void CreateLauncher(int time,LaunchParameters lp)
        {
            m_launchers.Add(new Launcher(AdvanceTimer(time), m_launchDelegate, lp));
        }

        /// <summary>
        /// Rows with delays 1000 and 500 (before jitter) launch at 1000 and 1500 ms on the show
        /// clock.
        /// </summary>
        private int AdvanceTimer(int time)
        {
            m_timer += time;
            return m_timer;
        }
        
        public void Update(GameTime gameTime)
        {
            List<Launcher> removelist = new List<Launcher>();
            // Launchers are checked against the time before it advances, so the first update after
            // Start checks time 0.
            if (m_time != -1)
            {
                foreach (Launcher l in m_launchers)
                {
                    l.Update(m_time);
                    if (l.Fired)
                        removelist.Add(l);
                }
                m_time += gameTime.ElapsedGameTime.Milliseconds;
            }

            // Removal happens after the loop because a List cannot be changed while it is being
            // enumerated.
            foreach (Launcher r in removelist)
                m_launchers.Remove(r);
        }

        public void Start()
        {
            m_time = 0;
        }
    }
}
