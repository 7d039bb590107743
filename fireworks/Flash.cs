/*
 * A short-lived rotating, shrinking sprite whose opacity comes from a falling intensity value.
 * Flashes keeps a pool of these: it binds the texture once, then sets position, color and
 * intensity on each reuse.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace fireworks
{
    public class Flash
    {
        private Vector2 m_location;
        private Vector2 m_origin;
        private float m_scale;
        private Texture2D m_texture;
        private Color m_color;
        private float m_angle;
        public bool Dead;
        float m_intensity;
        public Flash(){}

        public Flash(float intensity)
        {
            m_intensity = intensity;
        }

        public void Update(GameTime gameTime)
        {
            // Scale falls by 1 every 200 ms, so the starting 0.6 reaches zero after about 120 ms.
            m_scale -= gameTime.ElapsedGameTime.Milliseconds / 200f;
            m_angle -= gameTime.ElapsedGameTime.Milliseconds / 400f;

            // Intensity drops about 1 per 2 ms. Dead is set on the first update after it reaches
            // zero or below, and the owning pool then takes the flash back.
            if (m_intensity > 0 &&!Dead)
                m_intensity -= gameTime.ElapsedGameTime.Milliseconds / 2;
            else
                Dead = true;
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // Alpha is intensity / 150, so the intensity of 50 used for explosions starts at about
            // one third opacity.
            Color c = new Color(m_color, m_intensity / 150f);
            spriteBatch.Draw(m_texture, m_location, null, c, m_angle, m_origin, m_scale, SpriteEffects.None, 0);
        }

        public void Initialize(Texture2D texture)
        {
            m_texture = texture;
            // The origin is the texture center, so rotation and scaling happen around the flash
            // position.
            m_origin = new Vector2(texture.Width / 2, texture.Height / 2);
            Dead = false;
        }

        internal void Initialize(float intensity,Vector2 location, Color color)
        {
            m_angle = MyMath.GetRandomFloat(0, 360);
            m_color = color;
            m_scale = 0.6f;
            m_location = location;
            m_intensity = intensity;
            Dead = false;
        }
    }
}
