// A stand-in for XNA 3.1 (Microsoft.Xna.Framework.Storage): TitleLocation is the program's own folder.
using System;
using System.IO;

namespace Microsoft.Xna.Framework.Storage
{
    public static class StorageContainer
    {
        public static string TitleLocation
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar); }
        }
    }
}
