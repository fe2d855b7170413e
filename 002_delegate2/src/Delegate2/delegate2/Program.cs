/*
 * Applies a caller-supplied integer transform to each element of an array and prints the results.
 * Main passes lambdas to ModifyArray, which builds a new array that WriteArray prints on one line.
 */
using System;

namespace Delegate2
{
    delegate int ModifyOperationDelegate(int x);

    class Program
    {
        static ModifyOperationDelegate d, e;

        public static int[] ModifyArray(int[] a, ModifyOperationDelegate f)
        {
            // Results go into a fresh array, so the input array stays unchanged and Main can reuse
            // it.
            int[] result = new int[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                result[i] = f(a[i]);
            }
            return result;
        }

        private static void WriteArray(String text, int[] a)
        {
            Console.WriteLine(text + ": ");
            // Each element is right-aligned in three characters, and the last one ends the line,
            // so {1,2,3} prints "  1  2  3".
            for (int i = 0; i < a.Length - 1; i++) Console.Write("{0,3}", a[i]);
            Console.WriteLine("{0,3}", a[a.Length - 1]);
        }

        static void Main(string[] args)
        {
            int[] a = { 1, 2, 3, 4, 5 };
            WriteArray("Původní pole", a);

            int[] b = ModifyArray(a, x => 2 * x);
            WriteArray("Dvojnásobky prvků", b);

            // This squares the original array a rather than the doubled b, giving 1, 4, 9, 16, 25.
            b = ModifyArray(a, x => x * x);
            WriteArray("Druhé mocniny prvků", b);
        }
    }
}
