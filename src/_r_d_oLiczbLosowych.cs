/*
 * Generates a list of a fixed number of pseudo-random doubles in [0, 1) and exposes it as a
 * non-generic sequence; each enumeration builds a fresh list.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace LINQ_to_Random
{
    class ŹródłoLiczbLosowych : IEnumerable
    {
        private int size = 0;
        /// <summary>
        /// One generator is shared by every instance.
        /// </summary>
        private static Random rnd = new Random();

        public ŹródłoLiczbLosowych(int size)
        {
            // A size of zero or less is rejected.
            if (size < 1)
                throw new Exception("Rozmiar musi być liczbą większą od zera");

            this.size = size;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Enumerating twice calls Execute twice, giving different numbers.
            return Execute().GetEnumerator();
        }

        /// <summary>
        /// Metoda zwraca listę liczb losowych
        /// "rozmiar" liczb z zakresu 0 - 1
        /// </summary>
        public List<double> Execute()
        {
            List<double> liczby = new List<double>(size);
            for (int i = 0; i < size; i++)
            {
                liczby.Add(rnd.NextDouble());
            }
            return liczby;
        }
    }
}
