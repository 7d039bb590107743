/*
 * Keeps a fixed-capacity pool of plain particles used as smoke puffs. Smoke follows the usual
 * Particle gravity and wind.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace fireworks
{
    public class Smokes
    {
        private Pool<Particle> m_pool;
        public int ActiveCount
        {
            get { return m_pool.ActiveCount; }
        }

        public Smokes(int capacity,Texture2D texture)
        {
            m_pool = new Pool<Particle>(capacity);
            foreach (Pool<Particle>.Node node in m_pool.AllNodes)
            {
                // Every pooled particle gets the smoke texture up front, so Add only sets per-use
                // state.
                node.Item.Initialize(texture);
            }
        }

        public void Update(GameTime gameTime)
        {
            foreach (Pool<Particle>.Node node in m_pool.ActiveNodes)
            {
                node.Item.Update(gameTime);
                // A puff is returned once less than 10 ms of glow is left. This threshold, not the
                // alpha fade, ends its life.
                if (node.Item.GlowTime < 10)
                {
                    m_pool.Return(node);
                }
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            foreach (Pool<Particle>.Node node in m_pool.ActiveNodes)
            {
                node.Item.Draw(spriteBatch);
            }
        }

        public void Add(Vector2 location, Vector2 velocity, Color color, float glowTime, float scale)
        {
            // Puffs beyond capacity are dropped, which caps smoke at the pool size however many
            // explosions occur.
            if (m_pool.AvailableCount < 1)
                return;
            m_pool.Get().Item.Initialize(location, velocity, color, glowTime, scale);
        }

    }
}
