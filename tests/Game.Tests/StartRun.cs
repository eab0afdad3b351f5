using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    // Drives the start as a player does: its commands on standard input, its output as the player reads it.
    public static class StartRun
    {
        public static string Run(params string[] commands)
        {
            StringWriter output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try
            {
                Program.Run(new StringReader(string.Join("\n", commands) + "\n"));
            }
            finally
            {
                Console.SetOut(old);
            }
            return output.ToString();
        }
    }
}
