/*
 * Resolves a type from its name once, in the constructor, then lists its public properties and
 * public methods as text lines, adding the Author name to methods that carry that attribute.
 */
namespace Zadanie2
{
  using System;
  using System.Reflection;
  using System.Linq.Expressions;
  using System.Collections.Generic;

  public class Wyswietl
  {
    public Type T;
    private string nazwa;
    public string NazwaKlasy {

      get { return nazwa; }
      set { nazwa = value; }
    }

    public Wyswietl(string nazwaKlasy)
    {
      NazwaKlasy =  nazwaKlasy;
      // Without an assembly-qualified name, Type.GetType finds only types in the calling assembly
      // or core library and otherwise returns null.
      T = Type.GetType(NazwaKlasy);
    }

    [Author("Jan Nowak")]
    public List<String> WyswietlPolaIWlasnosci()
    {
      List<String> tablica = new List<string>();
      PropertyInfo[] wlasnosci = T.GetProperties();
      foreach (var prop in wlasnosci)
      {
        // prop.Attributes is a PropertyAttributes flag set, which prints as None for ordinary
        // properties.
        tablica.Add(prop.PropertyType.Name + " " + prop.Name + " " + prop.Attributes + "");
      }
      return tablica;
    }
    [Author("Jan Nowak")]
    public List<String> WyswietlMetody()
    {
      List<String> tablica = new List<string>();
      // GetMethods also returns inherited methods such as ToString and property accessors such as
      // get_NazwaKlasy.
      MethodInfo[] metody = T.GetMethods();
      foreach (var method in metody)
      {
        var autor = method.GetCustomAttribute<Author>();
        if(autor!=null)
        {
        tablica.Add("zwracany typ:" + method.ReturnType.Name + "  nazwa metody:" + method.Name+ "  Autor:"+ autor.name);
        }
        else
        {
        tablica.Add("zwracany typ:" + method.ReturnType.Name + "  nazwa metody:" + method.Name +  "");
        }
      }
      return tablica;
    }

  }
}
