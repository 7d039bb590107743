using System.IO;

namespace fireworks
{
    /// <summary>
    /// The main class.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            string file = string.Empty;
            // The game receives a path only when exactly one argument names an existing file.
            // Otherwise it receives an empty string.
            if(args.Length == 1 && File.Exists(args[0]))
                file = args[0];
            using (GameFireworks game = new GameFireworks(file))
            {
                game.Run();
            }
        }
    }
}
