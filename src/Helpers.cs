/*
 * Builds and checks registration codes of the form Base64(name)-date-salt-Base64(MD5 of date,
 * salt, name and skrivnost). A code is accepted only if rebuilding it from its own parts
 * reproduces it exactly.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace RacunProsim {

public static class Helpers {
  static readonly string skrivnost = "REPLACE_WITH_SECRET";

  /// <summary>
  /// Default datum is the last two digits of the year plus the zero-padded month, so month 7 gives
  /// the year digits followed by "07"; default salt is a random number from 1 to 9999.
  /// </summary>
  public static string KreirajRegistracijskoKodo(
    string ime,
    string datum = null,
    string salt = null) {
    using (var hash = MD5.Create()) {

    if (salt == null)
      salt = new Random().Next(1, 10000).ToString();
    if (datum == null)
      datum =
        DateTime.Now.Year.ToString().Substring(2) +
        DateTime.Now.Month.ToString().PadLeft(2, '0');

    var combinedHash = hash.ComputeHash(
      Encoding.UTF8.GetBytes(datum + salt + ime + skrivnost));
    return
      Convert.ToBase64String(Encoding.UTF8.GetBytes(ime)) +
      "-" +
      datum +
      "-" +
      salt +
      "-" +
      Convert.ToBase64String(combinedHash);
    }
  }

  /// <summary>
  /// Returns the decoded name, or null for empty input, a part count other than four, invalid
  /// Base64, or a hash mismatch.
  /// </summary>
  public static string VrniImeZaKodo(string koda) {
    if (string.IsNullOrEmpty(koda))
      return null;

    var parts = koda.Split('-');
    if (parts.Length != 4)
      return null;

    try {
      var ime = Encoding.UTF8.GetString(Convert.FromBase64String(parts[0])).ToString();
      var kontrací = KreirajRegistracijskoKodo(ime, parts[1], parts[2]);

      if (kontrací != koda)
        return null;
      return ime;
    } catch {
      return null;
    }
  }
}
}
