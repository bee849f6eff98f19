/*
 * Runs Program.Main with console output captured in a string and checks the combined printout.
 * Other tests call the listing methods of both inspectors directly, using the inspector classes
 * themselves and System.String as the classes being inspected. The expected strings match the
 * exact output format, including double spaces and the reflection name List`1 for a generic type.
 */
using System;
using System.IO;
using Xunit;

namespace ProofsAndAlgorithms.Tests
{
    public class TestyInspektora
    {
        private static string Uruchom(params string[] args)
        {
            // The previous writer is kept so that the finally block restores it even if Main
            // throws. Without that, output from later tests would go into this test's buffer.
            TextWriter poprzedni = Console.Out;
            StringWriter wyjscie = new StringWriter();
            Console.SetOut(wyjscie);
            try { Program.Main(args); }
            finally { Console.SetOut(poprzedni); }
            return wyjscie.ToString();
        }

        [Fact]
        public void Main_WypisujeListingiObuCzesci()
        {
            string wyjscie = Uruchom("Kolokwium2.InformacjeOKlasie");
            Assert.Contains("Int32 Własność None", wyjscie);
            Assert.Contains("Int32 Własność , atrybut: ObsoleteAttribute", wyjscie);
        }

        [Fact]
        public void Main_BezArgumentuINieznanaKlasa_WypisujeJednaLinie()
        {
            // With no arguments only the usage line is printed. RemoveEmptyEntries drops the empty
            // piece left after the trailing newline.
            Assert.Single(Uruchom().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
            // Exact equality shows that an unknown name prints only the not-found line and no
            // listing headers.
            Assert.Equal("Nie znaleziono klasy: Nie.Ma" + Environment.NewLine, Uruchom("Nie.Ma"));
        }

        [Fact]
        public void WyswietlPolaIWlasnosci_WypisujeWlasnosciPubliczne()
        {
            Assert.Contains("String NazwaKlasy None", new Zadanie2.Wyswietl("Zadanie2.Wyswietl").WyswietlPolaIWlasnosci());
        }

        [Fact]
        public void WyswietlMetody_WypisujeAutoraTamGdzieJest()
        {
            var metody = new Zadanie2.Wyswietl("Zadanie2.Wyswietl").WyswietlMetody();
            Assert.Contains("zwracany typ:List`1  nazwa metody:WyswietlMetody  Autor:Jan Nowak", metody);
            Assert.Contains("zwracany typ:String  nazwa metody:get_NazwaKlasy", metody);
        }

        [Fact]
        public void InformacjeOWłasnościach_WypisujeAtrybuty()
        {
            Assert.Contains("Int32 Własność , atrybut: ObsoleteAttribute", new Kolokwium2.InformacjeOKlasie("Kolokwium2.InformacjeOKlasie").InformacjeOWłasnościach());
        }

        [Fact]
        public void InformacjeOPolach_WypisujePolaPrywatne()
        {
            Assert.Contains("Int32 pole Private", new Kolokwium2.InformacjeOKlasie("Kolokwium2.InformacjeOKlasie").InformacjeOPolach());
        }

        [Fact]
        public void InformacjeOMetodach_WypisujeParametryIAutora()
        {
            string[] metody = new Kolokwium2.InformacjeOKlasie("Kolokwium2.InformacjeOKlasie").InformacjeOMetodach();
            Assert.Contains("Int32  Metoda(Int32 b), autor: Adam Nowicki", metody);
            Assert.Contains("String[]  InformacjeOPolach()", metody);
            // Parameters are written as type name and parameter name, separated by ", ".
            Assert.Contains("String  Concat(Object arg0, Object arg1)", new Kolokwium2.InformacjeOKlasie("System.String").InformacjeOMetodach());
        }
    }
}
