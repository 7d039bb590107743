// A stand-in for XNA 3.1 (Microsoft.Xna.Framework), which no registry serves for net48 on Linux.
// The arithmetic types do the real work; Game runs a fixed 1/60 s step in real time, draws nothing
// and writes its window's title to standard output once per second of game time.
using System;
using System.Diagnostics;
using System.Threading;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework
{
    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float value) : this(value, value)
        {
        }

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }

        public static Vector2 Zero
        {
            get { return new Vector2(0); }
        }

        public static Vector2 operator +(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X + b.X, a.Y + b.Y);
        }

        public static Vector2 operator -(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X - b.X, a.Y - b.Y);
        }

        public static Vector2 operator *(Vector2 a, float factor)
        {
            return new Vector2(a.X * factor, a.Y * factor);
        }
    }

    /// <summary>
    /// Empty here, unlike XNA's Rectangle, which has X, Y, Width and Height fields.
    /// </summary>
    public struct Rectangle
    {
    }

    public static class MathHelper
    {
        public static float ToRadians(float degrees)
        {
            return degrees * (float)Math.PI / 180f;
        }
    }

    public class GameTime
    {
        public GameTime(TimeSpan totalGameTime, TimeSpan elapsedGameTime)
        {
            TotalGameTime = totalGameTime;
            ElapsedGameTime = elapsedGameTime;
        }

        public TimeSpan TotalGameTime { get; }

        public TimeSpan ElapsedGameTime { get; }
    }

    public class GameWindow
    {
        public string Title { get; set; }
    }

    public class GraphicsDeviceManager
    {
        public GraphicsDeviceManager(Game game)
        {
            game.GraphicsDevice = new GraphicsDevice();
        }
    }

    public class Game : IDisposable
    {
        private static readonly TimeSpan Step = TimeSpan.FromTicks(TimeSpan.TicksPerSecond / 60);
        private bool m_exiting;

        public ContentManager Content { get; } = new ContentManager();

        public GameWindow Window { get; } = new GameWindow();

        public GraphicsDevice GraphicsDevice { get; internal set; }

        /// <summary>
        /// Unlike XNA, Run calls no Initialize before LoadContent and no UnloadContent after the
        /// loop, and it calls Draw after every Update even when running behind real time.
        /// </summary>
        public void Run()
        {
            LoadContent();
            TimeSpan total = TimeSpan.Zero;
            Stopwatch clock = Stopwatch.StartNew();
            while (!m_exiting)
            {
                total += Step;
                GameTime gameTime = new GameTime(total, Step);
                Update(gameTime);
                Draw(gameTime);
                if ((int)total.TotalSeconds != (int)(total - Step).TotalSeconds)
                    Console.WriteLine(Window.Title);
                TimeSpan wait = total - clock.Elapsed;
                if (wait > TimeSpan.Zero)
                    Thread.Sleep(wait);
            }
        }

        public void Exit()
        {
            m_exiting = true;
        }

        public void Dispose()
        {
        }

        protected virtual void LoadContent()
        {
        }

        protected virtual void Update(GameTime gameTime)
        {
        }

        protected virtual void Draw(GameTime gameTime)
        {
        }
    }
}
