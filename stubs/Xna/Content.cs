// A stand-in for XNA 3.1 (Microsoft.Xna.Framework.Content): loads RootDirectory/name.* straight from
// its source file (.png, .wav or .spritefont) instead of a built .xnb.
using System;
using System.IO;
using System.Xml.Linq;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;

namespace Microsoft.Xna.Framework.Content
{
    public class ContentManager
    {
        public string RootDirectory { get; set; } = string.Empty;

        /// <summary>
        /// Unlike XNA, which caches each loaded asset and returns the same object on later loads,
        /// this stub reads the file again on every call, and a missing asset gives
        /// FileNotFoundException rather than ContentLoadException.
        /// </summary>
        public T Load<T>(string assetName)
        {
            string directory = Path.Combine(StorageContainer.TitleLocation, RootDirectory);
            string[] files = Directory.GetFiles(directory, assetName + ".*");
            if (files.Length == 0)
                throw new FileNotFoundException("No content file " + assetName + ".* in " + directory);
            return (T)Read(files[0]);
        }

        private static object Read(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".png":
                    // IHDR: width and height, big-endian, at bytes 16 and 20
                    byte[] header = new byte[24];
                    using (FileStream stream = File.OpenRead(file))
                        stream.Read(header, 0, header.Length);
                    return new Texture2D(BigEndian(header, 16), BigEndian(header, 20));
                case ".wav":
                    return new SoundEffect();
                case ".spritefont":
                    XElement root = XElement.Load(file);
                    string fontName = (string)root.Element("Asset").Element("FontName");
                    float size = (float)root.Element("Asset").Element("Size");
                    return new SpriteFont(fontName, size);
                default:
                    throw new NotSupportedException("Content of this kind is not loaded: " + file);
            }
        }

        private static int BigEndian(byte[] bytes, int offset)
        {
            return (bytes[offset] << 24) | (bytes[offset + 1] << 16) | (bytes[offset + 2] << 8) | bytes[offset + 3];
        }
    }
}
