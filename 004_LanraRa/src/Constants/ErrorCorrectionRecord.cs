/*
 * Exposes the Command error-correction record type in the LanraRa namespace, adding no members of
 * its own.
 */
namespace LanraRa.Constants
{
  /// <summary>
  /// Fehlerkorrektur-Datensatz
  /// </summary>
  public class ErrorCorrectionRecord : Command.Constants.ErrorCorrectionRecord
  {
      public ErrorCorrectionRecord() : base()
      {
      }
  }
}
