/*
 * Keeps a fixed-capacity pool of rockets, moves them, and turns each burnt-out rocket into an
 * explosion through GameFireworks.Instance.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace fireworks
{
    public class Rockets
    {
        private Pool<Rocket> m_pool;
        public int ActiveCount
        {
            get { return m_pool.ActiveCount; }
        }

        public Rockets(int capacity,Texture2D texture)
        {
            m_pool = new Pool<Rocket>(capacity);
            // The shared texture is bound once for every pooled rocket at construction.
            foreach (Pool<Rocket>.Node node in m_pool.AllNodes)
            {
                node.Item.Initialize(texture);
            }
        }

        public void Update(GameTime gameTime)
        {

            foreach (Pool<Rocket>.Node node in m_pool.ActiveNodes)
            {
                node.Item.Update(gameTime);
                // A rocket explodes once less than 10 ms of glow is left. The explosion uses its
                // launch parameters and current position, and the rocket then goes back to the
                // pool.
                if (node.Item.GlowTime < 10)
                {
                    GameFireworks.Instance.AddExplosion(node.Item.LaunchParameters, node.Item.Location);
                    m_pool.Return(node);
                }
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            foreach (Pool<Rocket>.Node node in m_pool.ActiveNodes)
            {
                node.Item.Draw(spriteBatch);
            }
        }

        public void Add(LaunchParameters lp)
        {
            // When the pool is full the launch is dropped, so that rocket and its explosion never
            // appear.
            if (m_pool.AvailableCount < 1)
                return;
            m_pool.Get().Item.Initialize(lp);
        }

    }
}
