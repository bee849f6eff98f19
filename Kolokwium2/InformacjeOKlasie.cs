/*
 * Looks up a type by name through reflection and describes its properties, fields and methods as
 * text lines. The constructor resolves the name once into T, and each listing method reads T and
 * builds one string per member. Properties get their attribute type names, fields their attribute
 * flags, and methods their parameter list plus any Author name.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using System.Linq;

namespace Kolokwium2
{
    /// <summary>
    /// Author holds one name, which InformacjeOMetodach reads back through
    /// GetCustomAttribute&lt;Author&gt;.
    /// </summary>
    public class Author : Attribute { public string Name; public Author(string name) { Name = name; } }
    public class InformacjeOKlasie
    {
        public Type T;
        private int pole;
        private int c;

        [Obsolete]
        public int Własność { get => c; set => c = value; }

        private int metoda(int a)
        { return a; }

        [Author("Adam Nowicki")]
        public int Metoda(int b)
        {
            return b;
        }

        public InformacjeOKlasie(String nazwaKlasy)
        {
            // Type.GetType returns null for a name it cannot resolve, and every listing method
            // uses T directly.
            this.T = Type.GetType(nazwaKlasy);
        }

        [Author("Piotr Zielinski")]
        public string[] InformacjeOWłasnościach()
        {/*nazwa danego dokladnego elementu klasy(klasa pobrana) + klasy atrybutów*/
            List<string> a = new List<string>();
            // Runtime properties include non-public ones, not just public ones.
            PropertyInfo[] pr = T.GetRuntimeProperties().ToArray();

            foreach (PropertyInfo prop in pr)
            {
                String tempString = prop.PropertyType.Name + " " + prop.Name + " ";
                IEnumerable<Attribute> atrybutyWlasnosci = prop.GetCustomAttributes();
                // Each attribute adds its type name, so Własność gives "Int32 Własność , atrybut:
                // ObsoleteAttribute".
                foreach (Attribute atrybut in atrybutyWlasnosci) { tempString += ", atrybut: " + atrybut.GetType().Name; }
                a.Add(tempString);
            }
            return a.ToArray();
            
        }

        public string[] InformacjeOPolach()
        {
            List<string> a = new List<string>();
            FieldInfo[] f = T.GetRuntimeFields().ToArray();
            // field.Attributes prints the FieldAttributes flags, for example "Int32 pole Private".
            foreach (FieldInfo field in f) { a.Add(field.FieldType.Name + " " + field.Name + " " + field.Attributes); }
            return a.ToArray();
        }

        [Author("Piotr Zielinski")]
        public string[] InformacjeOMetodach()
        {
            List<string> a = new List<string>();

            // Runtime methods include property accessors such as get_Własność and methods
            // inherited from Object.
            MethodInfo[] m = T.GetRuntimeMethods().ToArray();
            foreach (MethodInfo method in m) {
                String tempString = method.ReturnType.Name + "  " + method.Name + "(";

                ParameterInfo[] methodParams = method.GetParameters();
                // Metoda yields "Int32  Metoda(Int32 b)", and a method with no parameters ends in
                // "()".
                tempString += string.Join(", ", methodParams.Select(parametr => parametr.ParameterType.Name + " " + parametr.Name)) + ")";

                Author autor = method.GetCustomAttribute<Author>();
                if (autor != null) { tempString += ", autor: " + autor.Name; }
                a.Add(tempString);
            }
            return a.ToArray();
        }
    }
}
