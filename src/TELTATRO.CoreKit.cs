using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace TELTATRO.CoreKit
{
  /// <summary>A list of language codes, such as "de".</summary>
  public class StringList: List<string>
  {
    /// <summary>The languages chosen for the whole program, tried in order.</summary>
    public static StringList Languages = new StringList();
  }

  /// <summary>
  /// Gets strings from the tables "[type's FullName].[language].txt" beside the program,
  ///   one "id=text" a line.
  /// </summary>

  public abstract class StringManager
  {
    /// <summary>Get a string in the languages of 'StringList.Languages'.</summary>
    public static string Get(Type t, int id, string s) {
      return Get(StringList.Languages, t, id, s);
    }

    /// <summary>Get a string in the first of the given languages that has it.</summary>
    public static string Get(StringList langs, Type t, int id, string s) {
      foreach (string lang in langs) {
        string path = Path.Combine(AppContext.BaseDirectory, t.FullName + "." + lang + ".txt");
        if (!File.Exists(path)) continue;
        foreach (string line in File.ReadLines(path))
          if (line.StartsWith(id + "=")) return line.Substring(line.IndexOf('=') + 1);
      }
      // No translation: the human-readable part after the first '.'.
      return s.Substring(s.IndexOf('.') + 1);
    }

    /// <summary>Get a string in the system's language.</summary>
    public static string GetSL(Type t, int id, string s) {
      return Get(new StringList { CultureInfo.CurrentUICulture.TwoLetterISOLanguageName }, t, id, s);
    }
  }
}
