/*
 * Checks both random sources for count, range and fresh values on re-enumeration, and checks the
 * message Main prints for a size of zero.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace LINQ_to_Random
{
    /// <summary>
    /// Testy obu źródeł liczb losowych i startu programu
    /// </summary>
    public class Testy
    {
        [Fact]
        public void ŹródłoDajeNoweLiczbyOdZeraDoJednego()
        {
            var źródło = new ŹródłoLiczbLosowych(100);
            var liczby = (from double liczba in źródło select liczba).ToList();
            Assert.Equal(100, liczby.Count);
            Assert.All(liczby, liczba => Assert.True(liczba >= 0 && liczba < 1));
            // Enumerating the same source again must give a different sequence, so values are
            // drawn anew on each pass.
            Assert.NotEqual(liczby, źródło.Cast<double>());
        }

        [Fact]
        public void ŹródłoGeneryczneDajeNoweZamienioneWartości()
        {
            var źródło = new ŹródłoLiczbLosowych<int>(new GeneratorLiczbLosowych<int>(100, liczba => (int)(liczba * 6) + 1));
            // The where filter drops out-of-range values, so a count of 100 also proves every roll
            // is between 1 and 6.
            var oczka = (from oczko in źródło where oczko >= 1 && oczko <= 6 select oczko).ToList();
            Assert.Equal(100, oczka.Count);
            Assert.NotEqual(oczka, źródło);
        }

        [Fact]
        public void StartOdrzucaRozmiarPoniżejJednego()
        {
            var wyjście = new StringWriter();
            // Captures what Main prints from its catch block.
            Console.SetOut(wyjście);
            Program.Main(new[] { "0" });
            Assert.Equal("Rozmiar musi być liczbą większą od zera", wyjście.ToString().Trim());
        }
    }
}
