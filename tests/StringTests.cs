/*
 * Checks that five string-building methods of Strings return one identical SQL-like text, and that
 * the StringTester program writes exactly that text on five lines.
 */
using System;
using System.IO;
using System.Reflection;
using StringPerformance;
using Xunit;

namespace StringTests
{
    public class StringTests
    {
        /// <summary>
        /// The two literals join with no separator, so "column5," runs straight into the second
        /// literal's leading spaces.
        /// </summary>
        const string Expected = "SELECT column1,       column2,       column3,       column4,       column5," +
                                "       column6,  FROM table1 t1  JOIN table2 t2    ON t1.column1 = t2.column1";

        [Fact]
        public void EveryMethodReturnsTheSameText()
        {
            var s = new Strings();

            Assert.Equal(Expected, s.GetPlussedString());
            Assert.Equal(Expected, s.GetPlussedVarString());
            Assert.Equal(Expected, s.GetConcatedString());
            Assert.Equal(Expected, s.GetBuildString());
            Assert.Equal(Expected, s.GetBuildFormatString());
        }

        [Fact]
        public void MainPrintsEachResultOnItsOwnLine()
        {
            var entryPoint = Assembly.Load("StringTester").EntryPoint;
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                // Entry points are static, so the target is null; an empty array stands for no
                // command-line arguments.
                entryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restoring in finally keeps the real console for later tests even when Main
                // throws.
                Console.SetOut(console);
            }

            var line = Expected + Environment.NewLine;
            // Five copies and nothing else.
            Assert.Equal(line + line + line + line + line, output.ToString());
        }
    }
}
