/*
 * Prints two rows of random values, doubles and then die rolls, each as long as the first
 * argument, and reports any exception by its message alone.
 */
using System;
using System.Linq;

namespace LINQ_to_Random
{
    /// <summary>
    /// Losuje tyle liczb, ile podano w pierwszym argumencie
    /// </summary>
    class Program
    {
        public static void Main(string[] args)
        {
            // A missing or non-numeric argument leaves rozmiar at 0.
            int.TryParse(args.FirstOrDefault(), out int rozmiar);
            try
            {
                var liczby = from double liczba in new ŹródłoLiczbLosowych(rozmiar) select liczba;
                Console.WriteLine(string.Join(" ", liczby));
                // For example, 0.99 gives (int)5.94 + 1 = 6, and 0.0 gives 1.
                var oczka = from oczko in new ŹródłoLiczbLosowych<int>(new GeneratorLiczbLosowych<int>(rozmiar, liczba => (int)(liczba * 6) + 1)) select oczko;
                Console.WriteLine(string.Join(" ", oczka));
            }
            catch (Exception wyjątek)
            {
                Console.WriteLine(wyjątek.Message);
            }
        }
    }
}
