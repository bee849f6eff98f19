/*
 * Marks code with an author name that Wyswietl reads back.
 */
namespace Zadanie2
{
  using System;

  public class Author : Attribute
  {
    public string name;
    public Author(string name)
    {
      this.name = name;
    }
  }
}
