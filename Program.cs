/*
 * Takes a fully qualified class name from the first command-line argument and builds two
 * inspectors from it, a Zadanie2.Wyswietl and a Kolokwium2.InformacjeOKlasie. It then prints each
 * of their five listings under its own header.
 */
using System;
using System.Collections.Generic;

namespace ProofsAndAlgorithms
{
    public class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length == 0) { Console.WriteLine("Użycie: dotnet run -- PEŁNA.NAZWA.KLASY"); return; }

            Zadanie2.Wyswietl wyswietl = new Zadanie2.Wyswietl(args[0]);
            // Only the Zadanie2 lookup is checked, and it is checked before the Kolokwium2
            // inspector is built, so an unknown name prints just this one line.
            if (wyswietl.T == null) { Console.WriteLine("Nie znaleziono klasy: " + args[0]); return; }
            Kolokwium2.InformacjeOKlasie informacje = new Kolokwium2.InformacjeOKlasie(args[0]);

            Wypisz("Własności (Zadanie2):", wyswietl.WyswietlPolaIWlasnosci());
            Wypisz("Metody (Zadanie2):", wyswietl.WyswietlMetody());
            Wypisz("Własności (Kolokwium2):", informacje.InformacjeOWłasnościach());
            Wypisz("Pola (Kolokwium2):", informacje.InformacjeOPolach());
            Wypisz("Metody (Kolokwium2):", informacje.InformacjeOMetodach());
        }

        /// <summary>
        /// The header is printed even when the sequence is empty.
        /// </summary>
        private static void Wypisz(string naglowek, IEnumerable<string> linie)
        {
            Console.WriteLine(naglowek);
            foreach (string linia in linie) { Console.WriteLine(linia); }
        }
    }
}
