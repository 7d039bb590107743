/*
 * The game loop for the fireworks show. Content is loaded into fixed-size pools of smoke, rockets,
 * flares and flashes. Launchers read from a data file and add rockets through a delegate. Each
 * frame, rockets that burn out call back through the static Instance to spawn an explosion of
 * smoke, a flash, a sound and flare particles. Drawing happens in three batches: the opaque
 * background, the additive particles, then the alpha-blended foreground and scrolling text.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace fireworks
{
    public class GameFireworks : Game
    {
        /// <summary>
        /// Holds the single running game so particle classes can call back into it. The constructor
        /// sets it, and nothing spawns through it before LoadContent has created the pools.
        /// </summary>
        private static GameFireworks m_instance;
        private string m_dataFile;
        private ExplosionSound m_explosionSound;

        private Launchers m_launchers;

        private Flashes m_flashes;
        private Rockets m_rockets;
        private Smokes m_smokes;
        private Flares m_flares;
        private GraphicsDeviceManager graphics;
        private SpriteBatch spriteBatch;

        private Texture2D m_textureBackground;
        private Texture2D m_textureForeground;

        private TextScroller m_textScroller;
        public static GameFireworks Instance
        {
            get
            {
                return m_instance;
            }
        }

        public GameFireworks(string dataFile)
        {
            m_dataFile = dataFile;
            m_instance = this;
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
        }

        /// <summary>
        /// Adds two smoke puffs per call: a dense short one (alpha 220, 100 ms) and a faint long
        /// one (alpha 40, 500 ms). Since their alpha is below 255, Particle does not fade them.
        /// </summary>
        public void AddSmoke(Vector2 location, Color color)
        {
            m_smokes.Add(location, Vector2.Zero, new Color(color, (byte)220), 100, 0.7f);
            m_smokes.Add(location, Vector2.Zero, new Color(color, (byte)40), 500, 0.8f);
        }

        private void AddRocket(LaunchParameters lp)
        {
            m_rockets.Add(lp);
        }

        internal void AddFlare(Vector2 location, Vector2 velocity, Color color, float glowTime, bool leaveTrail)
        {
            m_flares.Add(location, velocity, color, glowTime, leaveTrail);
        }

        public void AddFlash(float intensity,Vector2 location, Color color)
        {
            m_flashes.Add(intensity,location, color);
        }

        public void AddExplosion(LaunchParameters lp, Vector2 location)
        {
            AddSmoke(location, lp.ExplosionColor);
            // Calling AddSmoke twice gives four smoke particles per explosion.
            AddSmoke(location, lp.ExplosionColor);
            AddFlash(50, location, lp.ExplosionColor);

            // A black explosion color skips the sound, so black explosions are silent.
            if (lp.ExplosionColor != Color.Black)
                m_explosionSound.Play();

            for (int i = 0; i < lp.ExplosionParticleCount; i++)
            {
                Vector2 rv = Vector2.Zero;
                // A nonzero ring thickness picks ring-shaped velocities; zero picks a square
                // scatter within ±spread on each axis.
                if (lp.ExplosionRingThickness != 0)
                {
                    rv = MyMath.GetRingExplosionVector(lp.ExplosionSpread, lp.ExplosionRingThickness);
                }
                else
                {
                    rv = MyMath.GetExplosionVector(lp.ExplosionSpread);
                }
                // Each explosion particle is a trailing flare, so one burst of N particles also
                // spawns about N trail flares every frame while they glow.
                AddFlare(location, rv, lp.ExplosionColor, lp.ExplosionGlowTime, true);
            }
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);
            m_textureBackground = Content.Load<Texture2D>("background");
            m_textureForeground = Content.Load<Texture2D>("foreground");
            m_smokes = new Smokes(100, Content.Load<Texture2D>("smoke"));
            Texture2D particleTexture = Content.Load<Texture2D>("particle");
            m_rockets = new Rockets(100, particleTexture);
            // The flare pool is far larger than the others because trails add one flare per
            // trailing particle per frame.
            m_flares = new Flares(22000, particleTexture);
            m_flashes = new Flashes(100, Content.Load<Texture2D>("flash"));
            m_explosionSound = new ExplosionSound(Content.Load<SoundEffect>("explosion"));

            // AddRocket is passed as the launch delegate, so launchers put rockets into the rocket
            // pool without holding a reference to the game.
            m_launchers = new Launchers(AddRocket,m_dataFile);
            m_textScroller = new TextScroller(Content.Load<SpriteFont>("Verdana"),530,10);
            m_textScroller.AddText("I would like to thank everyone who participated this little competition and helped eachother with coding and ideas! Also, hi mom! ... jk... she won't be watching this... ");
            m_textScroller.AddText("Happy new year 2010!");
            
        }

        /// <summary>
        /// Highest flare count seen so far, shown in the window title as a high-water mark.
        /// </summary>
        private int maxFlaresReached = 0;

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {
            if (m_flares.ActiveCount > maxFlaresReached)
                maxFlaresReached = m_flares.ActiveCount;

            Window.Title = string.Format("Rockets: {0} Flashes: {1} Smoke: {2} Flares: {3}[{4}] Launchers left: {5}: Time: {6}", m_rockets.ActiveCount, m_flashes.Active,m_smokes.ActiveCount, m_flares.ActiveCount, maxFlaresReached, m_launchers.Count, gameTime.TotalGameTime.Seconds);
            // Allows the game to exit
            KeyboardState keyboardState = Keyboard.GetState();
            if (keyboardState.IsKeyDown(Keys.Escape))
            {
                this.Exit();
            }

            // The launch clock starts on the first update, so launch times count from when the
            // game loop starts running.
            if (!m_launchers.Activated)
                m_launchers.Start();

            m_textScroller.Update(gameTime);
            // Flares, smoke and flashes update before rockets, so particles spawned by this
            // frame's explosions get their first movement on the next frame.
            m_flares.Update(gameTime);
            m_smokes.Update(gameTime);
            m_flashes.Update(gameTime);
            m_rockets.Update(gameTime);
            m_launchers.Update(gameTime);
            base.Update(gameTime);
        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            // The background is drawn with blending off, so it fully replaces the previous frame.
            spriteBatch.Begin(SpriteBlendMode.None, SpriteSortMode.Deferred, SaveStateMode.None);
            spriteBatch.Draw(m_textureBackground, Vector2.Zero, Color.White);
            spriteBatch.End();
            // Additive blending makes overlapping particles brighten each other.
            spriteBatch.Begin(SpriteBlendMode.Additive);
            m_smokes.Draw(spriteBatch);
            m_flares.Draw(spriteBatch);
            m_rockets.Draw(spriteBatch);
            m_flashes.Draw(spriteBatch);
            spriteBatch.End();
            // The foreground and text go last with alpha blending, so they sit over the fireworks.
            spriteBatch.Begin(SpriteBlendMode.AlphaBlend);
            spriteBatch.Draw(m_textureForeground, Vector2.Zero, Color.White);
            m_textScroller.Draw(spriteBatch);
            spriteBatch.End();
            base.Draw(gameTime);
        }

    }
}
