using System;

namespace Player
{
    /// <summary>
    /// Starts the game as Unity would, on the stand-in engine: loads scene 0, then reads commands from
    /// standard input, one a line, until the input ends.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var host = new Host(Console.Out, Console.Error);
            host.Start();
            string line;
            while ((line = Console.ReadLine()) != null)
                host.Execute(line);
        }
    }
}
