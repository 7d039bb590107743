/*
 * Scrolls a line of text leftward across the screen with each character bobbing on a travelling
 * sine wave. Text is stored per character with its measured width, so the draw position of each
 * character is a running sum of the widths. AddText must be called before Update, because Update
 * writes into the y-offset array that AddText creates.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace fireworks
{
    public class TextScroller
    {
        private List<char> m_chars = new List<char>();
        private List<float> m_widths = new List<float>();
        private SpriteFont m_spriteFont;
        /// <summary>
        /// Horizontal position of the first character; it starts off-screen to the right at STARTX.
        /// </summary>
        private float m_x = STARTX;
        private static float STARTX = 800f;
        private float[] m_yoffsets;
        private float m_totalWidth = 0;
        private float m_theta=0;
        private float m_lineY;
        private float m_waveSize;
        public TextScroller(SpriteFont spriteFont,float lineY,float waveSize)
        {
            m_waveSize = waveSize;
            m_lineY = lineY;
            m_spriteFont = spriteFont;
        }

        public void AddText(string text)
        {
            // Five spaces separate each added text from the one before.
            if(m_chars.Count != 0)
                m_chars.AddRange("     ".ToCharArray());
            m_chars.AddRange(text.ToCharArray());
            // Widths for every character are measured again and the offset array is reallocated,
            // which resets all wave offsets to zero until the next Update.
            CalculateWidths();
        }

        public void Update(GameTime gameTime)
        {
            // Scrolls 1 pixel per 8 ms, i.e. 125 pixels per second.
            m_x -= gameTime.ElapsedGameTime.Milliseconds / 8f;
            // Once the whole text has moved past the left edge, it restarts from the right.
            if (m_x < -m_totalWidth)
                m_x = STARTX;


            m_theta += gameTime.ElapsedGameTime.Milliseconds / 200f;

            float t = m_theta;
            for (int i = 0; i < m_yoffsets.Length; i++)
            {
                // Each character is 0.2 radians behind the previous one in phase, so the wave
                // appears to move along the text.
                m_yoffsets[i] = (float)Math.Sin(t) * m_waveSize;
                t -= 0.2f;
            }

        }

        public void Draw(SpriteBatch spriteBatch)
        {
            float x = 0;
            for (int i = 0; i < m_chars.Count; i++)
            {
                float cx = m_x + x;
                // Characters at or left of x = 0 are not drawn. Their widths still add to the
                // position of the next character.
                if (cx > 0)
                {
                    float cy = m_lineY + m_yoffsets[i];
                    spriteBatch.DrawString(m_spriteFont, m_chars[i].ToString(), new Vector2(cx, cy), new Color(Color.White, (byte)120));
                }
                x += m_widths[i];

            }
        }

        private void CalculateWidths()
        {
            m_widths.Clear();
            m_totalWidth = 0;
            foreach (char c in m_chars)
            {
                // Each character is measured on its own, so kerning between characters is ignored.
                float w = m_spriteFont.MeasureString(c.ToString()).X;
                m_totalWidth += w;
                m_widths.Add(w);
            }
            m_yoffsets = new float[m_chars.Count];
        }

    }
}
