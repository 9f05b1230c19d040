/*
 * Converts a timber item's quantity, given in one pricing unit, into the other measures: pieces,
 * running meters, square meters, bundles, packs and up to three volumes. It also lets such results
 * be added or subtracted. Each constructor stores the item, a quantity and a unit id, then runs
 * Calculate once, which fills the public measure fields from the item's dimensions and packing
 * counts. UnitQuantity and VolumeByNumber read those fields back by unit. The + and - operators
 * rebuild a fresh object from the left operand's main quantity and then add or subtract the right
 * operand field by field.
 */
using telvorio.Enums;
using System;
using QuabeRio;

namespace QuabeRio.AppData
{
  /// <summary>
  /// Measures are filled only by Calculate inside the constructors; the public setters do not
  /// recalculate, so changing one field leaves the others as they were.
  /// </summary>
  public class TimberData
  {
    // ovaj class daje mogucnost onda kad se u finesu ispune i dimenzije i brutto kolicina da se prikazu sve ostale mjere:
    // m2, m3 te kolicina minibundla.
    public TimberData(ITimberData timber_basis)
    {
      // Quantity and unit come from the basis itself; its unit_id must be non-null, or Calculate
      // throws when it reads Value.
      timber = timber_basis;
      _quantity = timber_basis.quantity_base;
      _timber_unit_id = timber_basis.unit_id;

      Calculate();
    }
    public TimberData(ITimberData timber_basis, decimal? quantity, PriceBasis unit)
    {
      timber = timber_basis;
      _quantity = quantity;
      _timber_unit_id = (int)unit;

      Calculate();
    }

    /// <summary>
    /// Source of dimensions, lengths and packing counts; when it or the quantity is null, Calculate
    /// leaves every measure null.
    /// </summary>
    private ITimberData timber { get; set; }
    private decimal? _quantity { get; set; }
    private int? _timber_unit_id { get; set; }
    /// <summary>
    /// volume, volume2 and volume3 belong to the dimension sets height/width, height2/width2 and
    /// height3/width3.
    /// </summary>
    public decimal? volume { get; set; } // roba
    public decimal? volume2 { get; set; } // roba
    public decimal? volume3 { get; set; } // roba
    public decimal? meters { get; set; }
    public decimal? square_meters { get; set; }
    public int? packs { get; set; }
    public int? bundles { get; set; }
    public int? pieces { get; set; }
    public int? bundles_per_pack { get; set; }

    /// <summary>
    /// Both a missing unit and the enum's default value give null, so an unset unit shows no text.
    /// </summary>
    public static string DisplayUnit(PriceBasis? unit)
    {
      if (unit == null)
        return null;

      if (unit == default(PriceBasis))
        return null;

      return unit.Value.GetValue().name_short;
    }

    public string Unit
    {
      get
      {
        // Throws on a null unit id, because Value is read before DisplayUnit's null check can
        // apply.
        return DisplayUnit((PriceBasis)_timber_unit_id.Value);
      }
    }

    public int? UnitID
    {
      get
      {
        return _timber_unit_id;
      }
    }
    public decimal? MainQuantity
    {
      get
      {
        return UnitQuantity(_timber_unit_id);
      }
    }

    public decimal? UnitQuantity(int? unit_id)
    {
      if (unit_id == null)
        return null;

      return UnitQuantity((PriceBasis)unit_id.Value);
    }

    public decimal? UnitQuantity(PriceBasis? unit)
    {
      if (unit == null)
        return null;

      // PackSizesCubicMeter shares the volume field with Sizes1CubicMeter; any unit not listed
      // throws rather than returning null.
      switch (unit)
      {
        case PriceBasis.OutputPiece:
          return pieces;

        case PriceBasis.RunningMeter:
          return meters;

        case PriceBasis.Bundle:
          return bundles;

        case PriceBasis.Pack:
          return packs;

        case PriceBasis.Sizes1CubicMeter:
          return volume;

        case PriceBasis.Sizes2CubicMeter:
          return volume2;

        case PriceBasis.Sizes3CubicMeter:
          return volume3;

        case PriceBasis.SquareMeter:
          return square_meters;
        case PriceBasis.PackSizesCubicMeter:
          return volume;
      }
      throw new Exception("Woodpecker: Unexpected unit");
    }

    public decimal? VolumeByBasis(PriceBasis? basis)
    {
      return VolumeByNumber(basis.SizesNumber());
    }
    /// <summary>
    /// Any number other than 2 or 3, including 0 and 1, falls back to the first volume.
    /// </summary>
    public decimal? VolumeByNumber(int sizes)
    {
      switch (sizes)
      {
        case 2:
          return volume2;
        case 3:
          return volume3;
        default:
          return volume;
      }
    }
    private TimberData() { }

    private void Calculate()
    {
      // Used as the 1000 factor between meters and length_data: pieces = meters * 1000 /
      // length_data, the inverse of meters = pieces * length_data / 1000.
      int portrait_width = 1000;

      TimberData self = this;
      // Read before the null checks below, so a null unit id throws even when quantity or timber
      // is null.
      PriceBasis unit = (PriceBasis)_timber_unit_id.Value;

      if (_quantity != null && timber != null)
      {
        // A cross-section value stays null when its height or width is missing, which makes the
        // matching volume null wherever it is multiplied in.
        decimal? contentVolume = null;
        if (timber.height != null && timber.width != null)
        {
          contentVolume = Common.CalculateArea(timber.height.Value, timber.width.Value,timber.profile_formula_id);
        }

        decimal? contentVolume2 = null;
        if (timber.height2 != null && timber.width2 != null)
        {
          contentVolume2 = Common.CalculateArea(timber.height2.Value, timber.width2.Value, timber.profile_formula_id);
        }
        
        decimal? contentVolume3 = null;
        if (timber.height3 != null && timber.width3 != null)
        {
          contentVolume3 = Common.CalculateArea(timber.height3.Value, timber.width3.Value, timber.profile_formula_id);
        }


        switch (unit)
        {
          #region piece
          // Example: 100 pieces with length_data 3000 and width 150 give meters 100*3000/1000 =
          // 300 and square_meters 300*150/1000 = 45; with minibundle_total 10, bundles is 10.
          case PriceBasis.OutputPiece:
            self.pieces = (int)_quantity.Round();
            self.meters = (decimal?)(self.pieces * timber.length_data) / 1000;
            self.square_meters = (self.meters * timber.width) / 1000;
            self.bundles = (int)((decimal?)self.pieces / timber.minibundle_total.ZeroIsNull()).Round();
            self.packs = (int)((decimal?)self.pieces / timber.ppp_data.ZeroIsNull()).Round();
            self.volume = self.meters * contentVolume / 1000000;
            self.volume2 = self.meters * contentVolume2 / 1000000;
            self.volume3 = self.meters * contentVolume3 / 1000000;
            break;
          #endregion

          #region m1
          // Example: 300 meters at length_data 3000 give 300*1000/3000 = 100 pieces; bundles and
          // packs then follow from pieces.
          case PriceBasis.RunningMeter:
            self.meters = _quantity;
            self.square_meters = (self.meters * timber.width) / 1000;
            self.pieces = (int)(self.meters * portrait_width / timber.length_data.ZeroIsNull()).Round();
            self.bundles = (int)((decimal?)self.pieces / timber.minibundle_total.ZeroIsNull()).Round();
            self.packs = (int)((decimal?)self.pieces / timber.ppp_data.ZeroIsNull()).Round();
            self.volume = self.meters * contentVolume / 1000000;
            self.volume2 = self.meters * contentVolume2 / 1000000;
            self.volume3 = self.meters * contentVolume3 / 1000000;
            break;
          #endregion

          #region bundle
          // Pieces are whole bundles times minibundle_total, and everything else derives from
          // pieces, so a null minibundle_total leaves pieces and meters null.
          case PriceBasis.Bundle:
            self.bundles = (int)_quantity.Round();
            self.pieces = self.bundles * timber.minibundle_total;
            self.meters = (decimal?)(self.pieces * timber.length_data) / 1000;
            self.square_meters = self.meters * timber.width / 1000;
            self.packs = (int)((decimal?)self.pieces / timber.ppp_data.ZeroIsNull()).Round();
              self.volume = self.meters * contentVolume / 1000000;
              self.volume2 = self.meters * contentVolume2 / 1000000;
              self.volume3 = self.meters * contentVolume3 / 1000000;
            break;
          #endregion

          #region pack
          // Same chain as bundles but through ppp_data; portrait_width here holds the same 1000
          // divisor the other cases write literally.
          case PriceBasis.Pack:
            self.packs = (int)_quantity.Round();
            self.pieces = self.packs * timber.ppp_data;
            self.meters = (decimal?)(self.pieces * timber.length_data) / 1000;
            self.square_meters = self.meters * timber.width / portrait_width;
            self.bundles = (int)((decimal?)self.pieces / timber.minibundle_total.ZeroIsNull()).Round();
            self.volume = self.meters * contentVolume / 1000000;
            self.volume2 = self.meters * contentVolume2 / 1000000;
            self.volume3 = self.meters * contentVolume3 / 1000000;
            break;
          #endregion

          #region m3-1
          // Meters are recovered by dividing by the first cross-section; volume2 and volume3 are
          // recomputed only when their dimensions exist, otherwise they stay null.
          case PriceBasis.Sizes1CubicMeter:
            self.volume = _quantity;
            self.meters = (self.volume * 1000000) / contentVolume;
            self.square_meters = self.meters * timber.width / 1000;
            self.pieces = (int)(self.meters * portrait_width / timber.length_data.ZeroIsNull()).Round();
            self.bundles = (int)((decimal?)self.pieces / timber.minibundle_total.ZeroIsNull()).Round();
            self.packs = (int)((decimal?)self.pieces / timber.ppp_data.ZeroIsNull()).Round();
            if (timber.height2 != null && timber.width2 != null)
              self.volume2 = Common.CalculateVolume(timber.height2.Value, timber.width2.Value, self.meters,timber.profile_formula_id);
            if (timber.height3 != null && timber.width3 != null)
              self.volume3 = Common.CalculateVolume(timber.height3.Value, timber.width3.Value, self.meters,timber.profile_formula_id);
            break;
          #endregion

          #region m3-2
          // Meters come from volume2 divided by height2 and width2 directly, not through the
          // profile formula: 0.5 with height2 25 and width2 100 gives 0.5*1000000/25/100 = 200.
          // The primary height and width must be set, since their Value is read unchecked.
          case PriceBasis.Sizes2CubicMeter:
            self.volume2 = _quantity;
            self.meters = ((self.volume2 * 1000000) / timber.height2) / timber.width2;
            self.square_meters = self.meters * timber.width / 1000;
            self.pieces = (int)(self.meters * portrait_width / timber.length_data.ZeroIsNull()).Round();
            self.bundles = (int)((decimal?)self.pieces / timber.minibundle_total.ZeroIsNull()).Round();
            self.packs = (int)((decimal?)self.pieces / timber.ppp_data.ZeroIsNull()).Round();
            self.volume = Common.CalculateVolume(timber.height.Value, timber.width.Value, self.meters,timber.profile_formula_id);
            if (timber.height3 != null && timber.width3 != null)
              self.volume3 = Common.CalculateVolume(timber.height3.Value, timber.width3.Value, self.meters,timber.profile_formula_id);
            break;
          #endregion

          #region m3-3
          // Mirrors the Sizes2CubicMeter case with the third dimension set; the primary height and
          // width are again required.
          case PriceBasis.Sizes3CubicMeter:
            self.volume3 = _quantity;
            self.meters = ((self.volume3 * 1000000) / timber.height3) / timber.width3;
            self.square_meters = self.meters * timber.width / 1000;
            self.pieces = (int)(self.meters * portrait_width / timber.length_data.ZeroIsNull()).Round();
            self.bundles = (int)((decimal?)self.pieces / timber.minibundle_total.ZeroIsNull()).Round();
            self.packs = (int)((decimal?)self.pieces / timber.ppp_data.ZeroIsNull()).Round();
            self.volume = Common.CalculateVolume(timber.height.Value, timber.width.Value, self.meters, timber.profile_formula_id);
            if (timber.height2 != null && timber.width2 != null)
              self.volume2 = Common.CalculateVolume(timber.height2.Value, timber.width2.Value, self.meters,timber.profile_formula_id);
            break;
          #endregion

          #region m2
          // Example: 45 square meters at width 150 give meters 45/150*1000 = 300, then the same
          // piece, bundle and pack chain as running meters.
          case PriceBasis.SquareMeter:
            self.square_meters = _quantity;
            self.meters = (self.square_meters / timber.width) * 1000;
            self.pieces = (int)(self.meters * portrait_width / timber.length_data.ZeroIsNull()).Round();
            self.bundles = (int)((decimal?)self.pieces / timber.minibundle_total.ZeroIsNull()).Round();
            self.packs = (int)((decimal?)self.pieces / timber.ppp_data.ZeroIsNull()).Round();
            self.volume = self.meters * contentVolume / 1000000;
            self.volume2 = self.meters * contentVolume2 / 1000000;
            self.volume3 = self.meters * contentVolume3 / 1000000;
            break;
          #endregion

          #region ASSERTIONS

          // PackSizesCubicMeter, although UnitQuantity maps it, has no case here and lands in this
          // throw.
          default:

            throw new Exception("Woodpecker: Unexpected FROM unit");

          #endregion
        }

        // A null packs compares as false, so bundles_per_pack stays null unless a positive pack
        // count was derived.
        if (self.packs > 0) self.bundles_per_pack = (int)((decimal?)self.bundles / self.packs).Round();
      }


    }


    /// <summary>
    /// Scales t2's measures by coef (1 or -1) and sums them into this object; volume2, volume3 and
    /// bundles_per_pack are not touched and keep this object's own values.
    /// </summary>
    private void AddContent(TimberData t2, int coef)
    {
      pieces = AddNullables(pieces, coef * t2.pieces);
      meters = AddNullables(meters, (decimal)coef * t2.meters);
      bundles = AddNullables(bundles, coef * t2.bundles);
      packs = AddNullables(packs, coef * t2.packs);
      volume = AddNullables(volume, (decimal)coef * t2.volume);
      square_meters = AddNullables(square_meters, (decimal)coef * t2.square_meters);
    }
    public void Add(TimberData t2)
    {
      AddContent(t2, 1);
    }
    public void Substract(TimberData t2)
    {
      AddContent(t2, -1);
    }

    /// <summary>
    /// Null only when both sides are null; otherwise both go through Coalesce and are summed,
    /// unlike the lifted + that yields null if either side is null.
    /// </summary>
    private int? AddNullables(int? value1, int? value2)
    {
      if (value1 == null && value2 == null) return null;
      return value1.Coalesce() + value2.Coalesce();
    }
    private decimal? AddNullables(decimal? value1, decimal? value2)
    {
      if (value1 == null && value2 == null) return null;
      return value1.Coalesce() + value2.Coalesce();
    }

    /// <summary>
    /// When t1's UnitID coalesces to 0, t1 itself is returned and t2 is ignored. Otherwise a new
    /// object is recalculated from t1's timber and main quantity, then t2 is added, leaving t1
    /// unchanged.
    /// </summary>
    public static TimberData operator +(TimberData t1, TimberData t2)
    {
      if (t1.UnitID.Coalesce() == 0) return t1;

      TimberData td = new TimberData(t1.timber, t1.MainQuantity, (PriceBasis)t1.UnitID.Value);
      td.Add(t2);

      return td;
    }

    /// <summary>
    /// Mirrors the + operator with Substract; the early return likewise hands back t1 itself with
    /// nothing subtracted.
    /// </summary>
    public static TimberData operator -(TimberData t1, TimberData t2)
    {
      if (t1.UnitID.Coalesce() == 0) return t1;

      TimberData td = new TimberData(t1.timber, t1.MainQuantity, (PriceBasis)t1.UnitID.Value);
      td.Substract(t2);

      return td;
    }
  }
}
