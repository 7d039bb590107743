// A stand-in for XNA 3.1 (Microsoft.Xna.Framework.Graphics): there is no renderer here, so
// SpriteBatch draws nothing. Color does the real arithmetic, Texture2D keeps its image's size and
// SpriteFont measures text in its font with System.Drawing.
using System;

namespace Microsoft.Xna.Framework.Graphics
{
    public struct Color
    {
        public Color(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public Color(Color rgb, byte a) : this(rgb.R, rgb.G, rgb.B, a)
        {
        }

        public Color(Color rgb, float a) : this(rgb, (byte)(Math.Max(0f, Math.Min(1f, a)) * 255f + 0.5f))
        {
        }

        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }

        public static Color White
        {
            get { return new Color(255, 255, 255, 255); }
        }

        public static Color Black
        {
            get { return new Color(0, 0, 0, 255); }
        }

        public static bool operator ==(Color a, Color b)
        {
            return a.R == b.R && a.G == b.G && a.B == b.B && a.A == b.A;
        }

        public static bool operator !=(Color a, Color b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is Color && this == (Color)obj;
        }

        public override int GetHashCode()
        {
            return (A << 24) | (R << 16) | (G << 8) | B;
        }
    }

    public enum SpriteBlendMode
    {
        None,
        AlphaBlend,
        Additive
    }

    public enum SpriteSortMode
    {
        Deferred
    }

    public enum SaveStateMode
    {
        None
    }

    public enum SpriteEffects
    {
        None
    }

    public class GraphicsDevice
    {
    }

    public class Texture2D
    {
        internal Texture2D(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }
    }

    public class SpriteFont
    {
        private readonly string m_fontName;
        private readonly float m_size;

        internal SpriteFont(string fontName, float size)
        {
            m_fontName = fontName;
            m_size = size;
        }

        /// <summary>
        /// XNA throws ArgumentException for a character the font lacks when it has no default
        /// character. This stub passes any text to System.Drawing, whose sizes need not match
        /// XNA's.
        /// </summary>
        public Vector2 MeasureString(string text)
        {
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(1, 1))
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
            using (System.Drawing.Font font = new System.Drawing.Font(m_fontName, m_size))
            {
                System.Drawing.SizeF size = graphics.MeasureString(text, font);
                return new Vector2(size.Width, size.Height);
            }
        }
    }

    /// <summary>
    /// Unlike XNA, which throws InvalidOperationException when Draw or DrawString runs outside
    /// Begin and End or when Begin is called twice, this stub checks no call order.
    /// </summary>
    public class SpriteBatch
    {
        public SpriteBatch(GraphicsDevice graphicsDevice)
        {
        }

        public void Begin(SpriteBlendMode blendMode)
        {
        }

        public void Begin(SpriteBlendMode blendMode, SpriteSortMode sortMode, SaveStateMode stateMode)
        {
        }

        public void Draw(Texture2D texture, Vector2 position, Color color)
        {
        }

        public void Draw(Texture2D texture, Vector2 position, Rectangle? sourceRectangle, Color color, float rotation, Vector2 origin, float scale, SpriteEffects effects, float layerDepth)
        {
        }

        public void DrawString(SpriteFont spriteFont, string text, Vector2 position, Color color)
        {
        }

        public void End()
        {
        }
    }
}
