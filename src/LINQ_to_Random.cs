/*
 * Lets a generator's Execute output be enumerated with foreach or LINQ, calling Execute again for
 * each new enumeration instead of storing any results.
 */
using System.Collections.Generic;
using System.Collections;

namespace LINQ_to_Random
{
    internal class ŹródłoLiczbLosowych<T> : IEnumerable<T>, IEnumerable
    {
        GeneratorLiczbLosowych<T> źródło = null;
        public ŹródłoLiczbLosowych(GeneratorLiczbLosowych<T> źródło)
        {
            this.źródło = źródło;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return źródło.Execute().GetEnumerator();
        }

        /// <summary>
        /// The non-generic path also calls Execute, so both interfaces start a fresh sequence.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return źródło.Execute().GetEnumerator();
        }

    }

}
