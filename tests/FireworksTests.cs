/*
 * Runs the fireworks code without a window or Game.Run. Show drives a GameFireworks frame by frame
 * at sixty frames a second and reads the rocket, flare, smoke, flash and left counts back from the
 * window title. The other tests check Launchers reading a launch file, Pool handing nodes out and
 * back during a walk, a full Smokes pool, TextScroller wrapping and the hex-to-XNA colour helper.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using fireworks;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace Tests
{
    public class FireworksTests
    {
        /// <summary>
        /// TicksPerSecond / 60 is 166666 ticks, just under 16.67 ms, so 240 frames come to about
        /// four seconds.
        /// </summary>
        static readonly TimeSpan Step = TimeSpan.FromTicks(TimeSpan.TicksPerSecond / 60);
        static readonly ContentManager Content = new ContentManager { RootDirectory = "Content" };

        /// <summary>
        /// Plays a launch file frame by frame, as Game.Run does.
        /// </summary>
        class Show : GameFireworks
        {
            TimeSpan m_total;

            public Show(string dataFile) : base(dataFile)
            {
                // Frame calls Update and Draw directly, so the content they need is loaded here
                // first.
                LoadContent();
            }

            /// <summary>
            /// Plays one frame and gives the counts that the window's title showed at its start.
            /// </summary>
            public Dictionary<string, int> Frame()
            {
                m_total += Step;
                // The total grows by one Step per frame and the elapsed time is always one Step.
                GameTime gameTime = new GameTime(m_total, Step);
                Update(gameTime);
                Draw(gameTime);
                // Reads every "Name: number" pair from the title. A name appearing twice would
                // make ToDictionary throw.
                return Regex.Matches(Window.Title, @"(\w+): (\d+)").Cast<Match>()
                    .ToDictionary(m => m.Groups[1].Value, m => int.Parse(m.Groups[2].Value));
            }
        }

        static string WriteLaunchFile(params string[] lines)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, lines);
            return file;
        }

        [Fact]
        public void ShowFiresInTimeOrderAndExplodesIntoFlaresSmokeAndAFlash()
        {
            // The first fields set fire times of 100 and 1000, and the eighth sets 10 and 30
            // flares.
            string file = WriteLaunchFile(
                "100\t#ffffd040\t200\t530\t0.1\t-0.9\t500\t10\t0\t0.25\t#ffff4020\t300",
                "1000\t#ff80c0ff\t400\t530\t0\t-1\t500\t30\t0.02\t0.3\t#ff40a0ff\t300");
            var show = new Show(file);
            var frames = Enumerable.Range(0, 240).Select(i => show.Frame()).ToList();
            File.Delete(file);

            // at 0.5 s the first launcher has fired and its rocket is up; the second waits
            Assert.Equal(1, frames[30]["Rockets"]);
            Assert.Equal(1, frames[30]["left"]);
            // the first explosion is the first launcher's: its 10 flares, 2 x 2 smokes and a flash
            var explosion = frames.First(f => f["Flares"] > 0);
            Assert.Equal(new[] { 0, 10, 4, 1 }, new[] { explosion["Rockets"], explosion["Flares"], explosion["Smoke"], explosion["Flashes"] });
            Assert.Contains(frames, f => f["Flares"] > 30 && f["left"] == 0);
            // by 4 s all has burnt out
            Assert.Equal(new[] { 0, 0, 0, 0, 0 }, new[] { "Rockets", "Flares", "Smoke", "Flashes", "left" }.Select(k => frames.Last()[k]));
        }

        [Fact]
        public void LaunchersReadFullLinesInAnyCultureSkipShortOnesAndAMissingFileGivesNone()
        {
            // The blank line and the eleven-field third line are both skipped, leaving one
            // launcher.
            string file = WriteLaunchFile(
                "100\t#ffffd040\t200\t530\t0.1\t-0.9\t500\t10\t0\t0.25\t#ffff4020\t300",
                "",
                "100\t#ffffd040\t200\t530\t0.1\t-0.9\t500\t10\t0\t0.25\t#ffff4020");

            var fired = new List<LaunchParameters>();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // A culture with decimal commas shows the numbers are read the same whatever the
            // machine's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // fired.Add serves as the callback, so every firing appends its parameters to the
                // list.
                var launchers = new Launchers(fired.Add, file);
                Assert.Equal(1, launchers.Count);
                launchers.Start();
                // The total time stays zero across both calls, so the launch happens on the 500 ms
                // elapsed steps. Single then shows the line fires once, not once per update.
                launchers.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(500)));
                launchers.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(500)));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal(new Vector2(200, 530), fired.Single().RocketLocation);
            Assert.Equal(new Vector2(0.1f, -0.9f), fired.Single().RocketVelocity);
            Assert.Equal(0.25f, fired.Single().ExplosionSpread);
            File.Delete(file);
            // A missing launch file gives no launchers rather than an exception.
            Assert.Equal(0, new Launchers(lp => { }, file).Count);
        }

        [Fact]
        public void PoolNodesGotAndReturnedWhileWalkingTheActiveOnes()
        {
            var pool = new Pool<Particle>(4);
            var a = pool.Get();
            var b = pool.Get();
            var c = pool.Get();
            Pool<Particle>.Node d = null;
            var walked = new List<Pool<Particle>.Node>();

            // Traced: the walk starts at c (index 2), and returning c removes it in place. At b,
            // Get appends d at index 2, behind the walk. At a, Return moves d into index 0,
            // leaving b and d active and d never walked.
            foreach (var node in pool.ActiveNodes)
            {
                walked.Add(node);
                if (node == b)
                    d = pool.Get();
                else
                    pool.Return(node);
            }

            // Ordering makes the check independent of walk order while still proving each of a, b
            // and c was walked exactly once.
            Assert.Equal(new[] { a, b, c }, walked.OrderBy(n => n == a ? 0 : n == b ? 1 : 2));
            Assert.Equal(new[] { b, d }, pool.ActiveNodes.OrderBy(n => n == b ? 0 : 1));
            // Four nodes minus the two still active leaves two free.
            Assert.Equal(2, pool.AvailableCount);
        }

        [Fact]
        public void AddOnAFullPoolIsIgnored()
        {
            var smokes = new Smokes(1, Content.Load<Texture2D>("smoke"));

            smokes.Add(Vector2.Zero, Vector2.Zero, Color.White, 100, 1);
            // The second Add finds a pool of one already full and is dropped without error.
            smokes.Add(Vector2.Zero, Vector2.Zero, Color.White, 100, 1);

            Assert.Equal(1, smokes.ActiveCount);
        }

        [Fact]
        public void TextScrollerStartsOverAfterItsTextHasPassed()
        {
            var scroller = new TextScroller(Content.Load<SpriteFont>("Verdana"), 530, 10);
            scroller.AddText("Happy new year");
            // Reads the private x position by reflection, since the scroller exposes none.
            FieldInfo x = typeof(TextScroller).GetField("m_x", BindingFlags.NonPublic | BindingFlags.Instance);
            float previous = 800, now = 800;

            // Stops at the first frame where x grows instead of shrinking, which is the wrap, or
            // after 2000 frames.
            for (int frame = 0; frame < 2000 && now <= previous; frame++)
            {
                previous = now;
                scroller.Update(new GameTime(TimeSpan.Zero, Step));
                now = (float)x.GetValue(scroller);
            }

            Assert.True(previous < -100, "the text had passed the left edge: " + previous);
            // After passing the left edge, the text starts over at x 800.
            Assert.Equal(800f, now);
        }

        [Fact]
        public void ColorHelperConvertsHexToXnaColorAndBack()
        {
            Color color = "#80102030".ToXNAColor();

            // "#80102030" reads as alpha 0x80 first, then red 0x10, green 0x20 and blue 0x30.
            Assert.Equal(new Color(0x10, 0x20, 0x30, 0x80), color);
            Assert.Equal("#80102030", color.ToHexA());
            // Without the alpha digits, the string falls back to white.
            Assert.Equal(Color.White, "#102030".ToXNAColor());
        }
    }
}
