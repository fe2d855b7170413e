/*
 * Maps each element of a five-number array through two lambdas, one doubling and one squaring, via
 * ModifyArray, and prints the original and both results with WriteArray.
 */
using System;

namespace Delegate4
{
    class Program
    {
        static Func<int, int> d;
        static Func<int, int> e;
        /// <summary>
        /// Builds a new array of the same length, so the input array is left unchanged.
        /// </summary>
        public static int[] ModifyArray(int[] a, Func<int, int> f)
        {
            int[] b = new int[a.Length];
            for (int i = 0; i < a.Length; i++) b[i] = f(a[i]);
            return b;
        }
        static void WriteArray(string text, int[] a)
        {
            Console.WriteLine(text + ": ");
            // Elements go on one line, each padded to width 3, and the last one ends the line.
            for (int i = 0; i < a.Length - 1; i++) Console.Write("{0,3}", a[i]);
            Console.WriteLine("{0,3}", a[a.Length - 1]);
        }

        static void Main(string[] args)
        {

            int[] cisla = { 1, 2, 3, 4, 5 };
            int[] mod;

            Func<int, int> dvojnasobek = x => 2 * x;
            Func<int, int> mocnina = x => x * x;

            WriteArray("Původní pole", cisla);

            mod = ModifyArray(cisla, dvojnasobek);
            WriteArray("Dvojnásobky prvků", mod);

            // Works on the original array again, so {1,2,3,4,5} gives 1 4 9 16 25.
            mod = ModifyArray(cisla, mocnina);
            WriteArray("Druhé mocniny prvků", mod);
        }
    }
}
