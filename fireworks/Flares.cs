/*
 * Keeps a fixed pool of flare particles, each given the same texture when the pool is made. Update
 * advances every active flare and hands it back once its GlowTime falls below 10. Handing nodes
 * back inside that walk is allowed by the pool's ActiveNodes order. Add silently drops a flare
 * when no node is free.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace fireworks
{
    public class Flares
    {
        private Pool<Flare> m_pool;
        public int ActiveCount
        {
            get { return m_pool.ActiveCount; }
        }

        public Flares(int capacity,Texture2D texture)
        {
            m_pool = new Pool<Flare>(capacity);
            foreach (Pool<Flare>.Node node in m_pool.AllNodes)
            {
                node.Item.Initialize(texture);
            }
        }

        public void Update(GameTime gameTime)
        {
            foreach (Pool<Flare>.Node node in m_pool.ActiveNodes)
            {
                node.Item.Update(gameTime);
                if (node.Item.GlowTime < 10)
                {
                    m_pool.Return(node);
                }
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            foreach (Pool<Flare>.Node node in m_pool.ActiveNodes)
            {
                node.Item.Draw(spriteBatch);
            }
        }

        public void Add(Vector2 location, Vector2 velocity, Color color, float glowTime, bool leaveTrail)
        {
            // A full pool means the new flare is lost rather than an exception.
            if (m_pool.AvailableCount < 1)
                return;
            m_pool.Get().Item.Initialize(location, velocity, color, glowTime, 1, leaveTrail);
        }

    }
}
