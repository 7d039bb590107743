/*
 * A textured particle that moves under wind, optional gravity and its own velocity, and fades out
 * over a glow time. Pools first call Initialize(texture) once per object, then call the virtual
 * Initialize on each reuse. Update works out the color that Draw uses, so Draw needs an Update
 * first to get a faded color. Subclasses such as Flare extend Update and read GlowTime to drive
 * their own effects.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace fireworks
{
    public class Particle
    {
        private Texture2D m_texture;
        private Color m_color;
        /// <summary>
        /// The color actually drawn, worked out again each Update from m_color and the remaining
        /// glow.
        /// </summary>
        private Color m_colorWithAlpha;
        private float m_angle;
        private Vector2 m_velocity;
        private Vector2 m_origin;
        /// <summary>
        /// The glow time at Initialize, used as the denominator for the fade ratio.
        /// </summary>
        private float m_glowTimeStart;
        private float m_glowTime;

        private Vector2 m_location;
        private float m_scale = 1;
        private bool m_ignoreGravity = false;
        public Vector2 Location
        {
            get { return m_location; }
            set
            {
                m_location = value;
            }
        }

        public Vector2 Velocity
        {
            get { return m_velocity; }
        }

        public Color Color
        {
            get { return m_color; }
            set { m_color = value; }
        }

        public float Scale
        {
            get { return m_scale; }
            set { m_scale = value; }
        }

        public float GlowTime
        {
            get { return m_glowTime; }
            set { m_glowTime = value; }
        }
        public Particle() { }

        public Particle(bool ignoreGravity)
        {
            m_ignoreGravity = ignoreGravity;
        }

        /// <summary>
        /// Resets the per-use state, including the fade start, so a pooled particle can be reused.
        /// </summary>
        public virtual void Initialize(Vector2 location, Vector2 velocity, Color color, float glowTime, float scale)
        {
            m_scale = scale;
            m_glowTime = glowTime;
            m_glowTimeStart = m_glowTime;
            m_velocity = velocity;
            m_color = color;
            m_location = location;
        }

        public void Initialize(Texture2D texture)
        {
            m_texture = texture;
            m_origin = new Vector2(texture.Width / 2, texture.Height / 2);
        }

        public virtual void Update(GameTime gameTime)
        {
            if (!m_ignoreGravity)
                m_velocity -= Environment.Gravity * gameTime.ElapsedGameTime.Milliseconds;
            m_location += Environment.Wind * gameTime.ElapsedGameTime.Milliseconds;
            m_location += m_velocity * gameTime.ElapsedGameTime.Milliseconds;
            m_colorWithAlpha = m_color;
            if (m_glowTime > 0)
            {
                m_glowTime -= gameTime.ElapsedGameTime.Milliseconds;
                // Only fully opaque colors fade. Smoke colors with alpha below 255 keep their
                // alpha for their whole life.
                if (m_color.A == 0XFF)
                {
                    float a = 0.1f;
                    if (m_glowTime > 0)
                    {
                        // The fade is linear in remaining time, e.g. start 400, remaining 300
                        // gives alpha 0.75. On the frame the glow runs out, alpha is set to 0.1.
                        a = m_glowTime / m_glowTimeStart;
                    }
                    m_colorWithAlpha = new Color(m_color, a);
                }
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(m_texture, m_location, null, m_colorWithAlpha, m_angle, m_origin, m_scale, SpriteEffects.None, 0);
        }
    }
}
