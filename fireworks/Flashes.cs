/*
 * Keeps a fixed-capacity pool of Flash objects and updates, draws and spawns them. Every pooled
 * flash gets the shared texture at construction, and Add only resets per-use state.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace fireworks
{
    public class Flashes
    {
        private Pool<Flash> m_pool;
        public int Active
        {
            get { return m_pool.ActiveCount; }
        }
        public Flashes(int capacity,Texture2D texture)
        {
            m_pool = new Pool<Flash>(capacity);
            // The texture is bound once for every node, active or not, so reused flashes never
            // need it again.
            foreach (Pool<Flash>.Node node in m_pool.AllNodes)
            {
                node.Item.Initialize(texture);
            }
        }

        public void Update(GameTime gameTime)
        {
            foreach (Pool<Flash>.Node node in m_pool.ActiveNodes)
            {
                node.Item.Update(gameTime);
                // A flash goes back to the pool on the same update that marks it dead.
                if (node.Item.Dead)
                {
                    m_pool.Return(node);
                }
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            foreach (Pool<Flash>.Node node in m_pool.ActiveNodes)
            {
                node.Item.Draw(spriteBatch);
            }
        }

        public void Add(float intensity,Vector2 location, Color color)
        {
            // When every slot is in use, the new flash is dropped instead of growing the pool.
            if (m_pool.AvailableCount < 1)
                return;
            m_pool.Get().Item.Initialize(intensity,location, color);
        }

    }
}
