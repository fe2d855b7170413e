/*
 * Applies an int-to-int function, passed as a delegate, to each element of a five-element array,
 * producing a new array, and prints the original, doubled and squared arrays in columns.
 */
using System;

namespace Delegate1
{
    delegate int ModifyOperationDelegate(int x);//delegate modify

    class Program
    {


        /// <summary>
        /// Returns a fresh array of the same length holding f of each element, leaving a unchanged;
        /// with DoubleValues, {1,2,3} gives {2,4,6}.
        /// </summary>
        public static int[] ModifyArray(int[] a, ModifyOperationDelegate f)//array
        {
            int[] res = new int[a.Length];
            for (int i = 0; i < a.Length; i++)
                res[i] = f(a[i]);
            return res;
        }

        public static int DoubleValues(int x)
        {
            return 2 * x;
        }
        public static int SquareValues(int x)
        {
            return x * x;
        }


        private static void WriteArray(string text, int[] a)
        {
            Console.WriteLine(text + ": ");
            // Needs a non-empty array: the last element is written separately so the line ends
            // there.
            for (int i = 0; i < a.Length - 1; i++)
                Console.Write("{0,3}", a[i]);
            Console.WriteLine("{0,3}", a[a.Length - 1]);
        }
        private static void Main(string[] args)
        {
            int[] a = { 1, 2, 3, 4, 5 };

            int[] b;
            ModifyOperationDelegate f = new ModifyOperationDelegate(DoubleValues);
            WriteArray("Původní pole", a);
            b = ModifyArray(a, f);
            WriteArray("Dvojnásobky prvků", b);
            b = ModifyArray(a, new ModifyOperationDelegate(SquareValues));
            WriteArray("Druhé mocniny prvků", b);
        }
    }
}
