/*
 * Creates one Strings object and prints the results of its five string-returning methods to the
 * console, one per line, in fixed order.
 */
using System;
using StringPerformance;

namespace StringTester {
    class Program {
        static void Main(string[] args) {
            var s = new Strings();

            Console.WriteLine(s.GetPlussedString());
            Console.WriteLine(s.GetPlussedVarString());
            Console.WriteLine(s.GetConcatedString());
            Console.WriteLine(s.GetBuildString());
            Console.WriteLine(s.GetBuildFormatString());
        }
    }
}
