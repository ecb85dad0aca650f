/*
 * Checks localized lookups against German and French tables, written once before any test, that
 * each map id 1 to its language code.
 */
using System;
using System.Globalization;
using System.IO;
using Localization.HtmlHelpConsoleInteropKit;
using TELTATRO.CoreKit;
using Xunit;

public class LocalizedStringsTests
{
  static LocalizedStringsTests() {
    foreach (string lang in new[] { "de", "fr" })
      File.WriteAllText($"{AppContext.BaseDirectory}{typeof(LocalizedStrings).FullName}.{lang}.txt", "1=" + lang);
    // Italian has no table, so id 1 falls through to German.
    StringList.Languages = new() { "it", "de", "fr" };
  }

  [Fact]
  public void GetTriesProgramLanguages() {
    Assert.Equal("de", LocalizedStrings.Get(1, "Q.x"));
    // Id 2 is in no table, so the fallback yields "x" from "Q.x".
    Assert.Equal("x", LocalizedStrings.Get(2, "Q.x"));
  }

  [Fact]
  public void GetUsesGivenLanguages() {
    Assert.Equal("fr", LocalizedStrings.Get(new StringList { "fr" }, 1, "Q.x"));
  }

  [Fact]
  public void GetSLUsesSystemLanguage() {
    CultureInfo.CurrentUICulture = new("fr");
    Assert.Equal("fr", LocalizedStrings.GetSL(1, "Q.x"));
  }
}
