/*
 * Holds a fixed set of UI strings, each wrapped in a Translation built from its English text, and
 * hands them out through Get.
 */
using System.Collections.Generic;

namespace telvorio.Classes.Translation
{
  public static class GeneralTranslations
  {
    /// <summary>
    /// Built once, when the class is first used.
    /// </summary>
    private static List<Translation> Translations = new List<Translation> {
      new Translation("Account From"),
      new Translation("Account To"),
      new Translation("Add"),
      new Translation("Article added"),
      new Translation("Article"),
      new Translation("Articles"),
      new Translation("Bdl."),
      new Translation("Contract"),
      new Translation("Done"),
      new Translation("Load deleted"),
      new Translation("Loading"),
      new Translation("Pack No"),
      new Translation("Pack added"),
      new Translation("Pack removed"),
      new Translation("Packs"),
      new Translation("Print"),
      new Translation("Printing failed"),
      new Translation("Reference"),
      new Translation("Save"),
      new Translation("Saved"),
      new Translation("Total"),
      new Translation("Waybill"),
      new Translation("m3"),
      new Translation("mm"),
      new Translation("pack"),
      new Translation("pcs"),
    };

    /// <summary>
    /// Returns the shared static list itself rather than a copy, so any change a caller makes is
    /// seen by every later caller.
    /// </summary>
    public static List<Translation> Get() => Translations;
  }
}
