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
      // Type.GetType returns null for a name it cannot resolve, so T may be null here.
      T = Type.GetType(NazwaKlasy);
    }

    [Author("Jan Nowak")]
    public List<String> WyswietlPolaIWlasnosci()
    {
      List<String> tablica = new List<string>();
      // GetProperties with no flags yields only public instance and static properties.
      PropertyInfo[] ALL_PROPERTIES = T.GetProperties();
      foreach (var prop in ALL_PROPERTIES)
      {
        tablica.Add(prop.PropertyType.Name + " " + prop.Name + " " + prop.Attributes + "");
      }
      return tablica;
    }
    [Author("Jan Nowak")]
    public List<String> WyswietlMetody()
    {
      List<String> tablica = new List<string>();
      // Without binding flags this returns public methods only, including inherited ones and
      // property accessors.
      MethodInfo[] ALL_METHODS = T.GetMethods();
      foreach (var method in ALL_METHODS)
      {
        // GetCustomAttribute throws AmbiguousMatchException if a method carries more than one
        // Author.
        var pattr = method.GetCustomAttribute(typeof(Author));
        if(pattr!=null)
        {
        var piip = pattr as Author;
        tablica.Add("zwracany typ:" + method.ReturnType.Name + "  nazwa metody:" + method.Name+ "  Autor:"+ piip.name);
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
