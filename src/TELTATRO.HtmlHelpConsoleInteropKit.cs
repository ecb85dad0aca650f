using TELTATRO.CoreKit;

namespace Localization.HtmlHelpConsoleInteropKit
{
  /// <summary>
  /// A special class for getting strings for this repo.
  /// </summary>

  internal abstract class LocalizedStrings: StringManager
  {
    /// <summary>Get a string by its identifier and given info</summary>
    /// <param name="id">A positive integer</param>
    /// <param name="s">A string of "XXX.yyy" format with a
    ///   human-readable string as its second part</param>
    /// <returns>A string used as the error template for the caller
    ///   method. For example, "Invalid query format: {0}".</returns>

    public static string Get(int id, string s) {
      // The type is fixed to LocalizedStrings, so every lookup from this component hands the base
      // class the same type along with the id and fallback text.
      return Get(typeof(LocalizedStrings), id, s);
    }

    /// <summary>
    /// Overload method to specify the languages we want to use.
    /// </summary>

    public static string Get(StringList langs, int id, string s) {
      // The caller's language list is used in place of the global choice.
      return Get(langs, typeof(LocalizedStrings), id, s);
    }

    /// <summary>
    /// Get a string by its identifier and given info, regardless of the
    ///    languages set by the global 'StringList.Languages' variable.
    /// </summary>
    /// <param name="id">A positive integer</param>
    /// <param name="s">A string of "XXX.yyy" format with a
    ///   human-readable string as its second part</param>

    public static string GetSL(int id, string s) {
      // The base GetSL is called so the global StringList.Languages setting is bypassed.
      return GetSL(typeof(LocalizedStrings), id, s);
    }
  }
}
