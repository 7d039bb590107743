// A stand-in for XNA 3.1 (Microsoft.Xna.Framework.Input): keys come from the terminal, and
// Escape counts as down in the frame that reads it; with input redirected no key is ever down.
using System;

namespace Microsoft.Xna.Framework.Input
{
    public enum Keys
    {
        Escape
    }

    public struct KeyboardState
    {
        private readonly Keys[] m_keys;

        public KeyboardState(params Keys[] keys)
        {
            m_keys = keys;
        }

        public bool IsKeyDown(Keys key)
        {
            return m_keys != null && Array.IndexOf(m_keys, key) >= 0;
        }
    }

    public static class Keyboard
    {
        public static KeyboardState GetState()
        {
            if (Console.IsInputRedirected)
                return new KeyboardState();
            while (Console.KeyAvailable)
            {
                if (Console.ReadKey(true).Key == ConsoleKey.Escape)
                    return new KeyboardState(Keys.Escape);
            }
            return new KeyboardState();
        }
    }
}
