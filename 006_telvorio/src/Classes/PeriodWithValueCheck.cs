/*
 * Pairs an inventory period with the in and out values booked into it, and either flags a mismatch
 * between them or renders the period's end for display.
 */
using System.Data.SqlTypes;
using QuabeRio;
using static QuabeRio.Base;
using period = telvorio.InventoryValue.Period;

namespace telvorio.Classes
{
  public class PeriodWithValueCheck
  {
    public period Period { get; set; }
    public decimal ValueIn { get; set; }
    public decimal ValueOut { get; set; }
    /// <summary>
    /// Zero on either side never counts as a mismatch.
    /// </summary>
    public bool DifferenceInValue { get => ValueIn != 0M && ValueOut != 0M && (ValueIn as decimal?).AreDifferent(ValueOut, 0.01M); }
    public string PeriodToString()
    {
      var checkIfOpenPeriod = Period.End == SqlDateTime.MaxValue.Value || Period.CurrentPeriod.ClosedDate == null;
      return checkIfOpenPeriod ? Global.Label("Open Period") : Period.End.ToShortDateString();
    }
  }
}
