/*
 * Runs each listed assembly's entry point with an empty argument array while console output goes
 * to a string buffer. It then compares the captured text with the expected headings and number
 * rows.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Delegates.Tests
{
    public class ProgramTests
    {
        [Theory]
        [InlineData("Delegate01")]
        [InlineData("delegate2")]
        [InlineData("C_2")]
        [InlineData("Delegate3")]
        public void MainPrintsArrayDoublesAndSquares(string assembly)
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                Assembly.Load(assembly).EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restored in finally, so an entry point that throws cannot leave later tests
                // writing into the buffer.
                Console.SetOut(console);
            }

            string[] expected =
            {
                "Původní pole: ", "  1  2  3  4  5",
                "Dvojnásobky prvků: ", "  2  4  6  8 10",
                "Druhé mocniny prvků: ", "  1  4  9 16 25", ""
            };
            Assert.Equal(string.Join(Environment.NewLine, expected), output.ToString());
        }
    }
}
