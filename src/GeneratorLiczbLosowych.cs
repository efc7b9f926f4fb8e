using System;
using System.Collections.Generic;

namespace LINQ_to_Random
{
    /// <summary>
    /// Losuje liczby z zakresu 0 - 1 i zamienia je na wartości typu T
    /// </summary>
    internal class GeneratorLiczbLosowych<T>
    {
        private ŹródłoLiczbLosowych źródło;
        private Converter<double, T> zamiana;

        public GeneratorLiczbLosowych(int rozmiar, Converter<double, T> zamiana)
        {
            źródło = new ŹródłoLiczbLosowych(rozmiar);
            this.zamiana = zamiana;
        }

        /// <summary>
        /// Metoda zwraca listę "rozmiar" nowych wartości typu T
        /// </summary>
        public List<T> Execute()
        {
            return źródło.Execute().ConvertAll(zamiana);
        }
    }
}
