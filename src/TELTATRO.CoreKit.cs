namespace TELTATRO.CoreKit
{
  /// <summary>A list of languages.</summary>
  public class StringList: List<string>
  {
    /// <summary>The program's languages.</summary>
    public static StringList Languages = new();
  }

  /// <summary>Gets strings from the tables "[type].[language].txt" beside the program.</summary>
  public abstract class StringManager
  {
    /// <summary>Get a string in 'StringList.Languages'.</summary>
    public static string Get(Type t, int id, string s) {
      return Get(StringList.Languages, t, id, s);
    }

    /// <summary>Get a string in the first language that has it, else the text after the first '.'.</summary>
    public static string Get(StringList langs, Type t, int id, string s) {
      foreach (string lang in langs) {
        string path = $"{AppContext.BaseDirectory}{t.FullName}.{lang}.txt";
        if (File.Exists(path))
          foreach (string line in File.ReadLines(path))
            if (line.StartsWith(id + "=")) return line.Split('=', 2)[1];
      }
      return s.Substring(s.IndexOf('.') + 1);
    }

    /// <summary>Get a string in the system's language.</summary>
    public static string GetSL(Type t, int id, string s) {
      return Get(new() { System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName }, t, id, s);
    }
  }
}
