using System;

namespace Delegate3
{
    delegate int ModifyOperationDelegate(int x);

    class Program
    {
        /// <summary>
        /// In the default unchecked context, large results wrap around instead of throwing.
        /// </summary>
        static ModifyOperationDelegate DoubleEachElem = x => 2 * x;
        static ModifyOperationDelegate Squaring = x => x * x;

        /// <summary>
        /// Vytvoří pole obsahující prvky původního pole, nad kterými byla provedena zadaná operace.
        /// </summary>
        /// <param name="a">Vstupní pole.</param>
        /// <param name="f">Referencena metodu, která provádí operaci.</param>
        /// <returns>Pole obsahující prvky původního pole, nad kterými byla provedena zadaná operace.</returns>
        public static int[] ModifyArray(int[] a, ModifyOperationDelegate f)
        {
            // A new array is filled and the input stays unchanged; for {1,2,3,4,5} with Squaring
            // the result is {1,4,9,16,25}.
            int[] a2 = new int[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                a2[i] = f(a[i]);
            }

            return a2;
        }

        private static void WriteArray(string text, int[] a)
        {
            Console.WriteLine(text + ": ");
            for (int i = 0; i < a.Length - 1; i++)
            {
                Console.Write("{0,3}", a[i]);
            }
            // The last element goes through WriteLine so the row ends after it; the array must
            // hold at least one element.
            Console.WriteLine("{0,3}", a[a.Length - 1]);
        }

        static void Main(string[] args)
        {
            int[] a1 = new int[] { 1, 2, 3, 4, 5 };
            WriteArray("Původní pole", a1);

            int[] a2 = ModifyArray(a1, DoubleEachElem);
            WriteArray("Dvojnásobky prvků", a2);

            int[] a3 = ModifyArray(a1, Squaring);
            WriteArray("Druhé mocniny prvků", a3);
        }
    }
}
