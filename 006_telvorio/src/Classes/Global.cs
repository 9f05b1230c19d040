/*
 * Renders a read-only totals bar for a form as one HTML string and holds piece, volume and cost
 * counts. A caller fills a TotalsRowData with values, field names, prefixes, slot numbers and
 * flags, then calls the TotalsRow extension from a view. TotalsRow reads the currency symbol from
 * the database and two app settings. It builds one labelled input wrapper per total, using the
 * data object's Name, Id, InputClass and WrapperName for every name, id and class. It places the
 * wrappers in a slot list by their order numbers and renders them inside a single div. CountVolume
 * holds good and reject pieces, volumes and costs, and exposes summed and Round3-based totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;

namespace telvorio.Classes {
    /// <summary>
    /// Holds the HtmlHelper extension that turns a TotalsRowData into the totals-row markup.
    /// </summary>
    public static class FormHtmlHelpers {

        /// <summary>
        /// Builds every input, label, unit span and wrapper div first, then arranges the wrappers
        /// in slot order and concatenates them into one outer div. Nothing is written to the
        /// response here; the caller gets the whole row as a single HtmlString. The rowData
        /// argument must not be null, since every field read dereferences it.
        /// </summary>
        public static HtmlString TotalsRow(this System.Web.Mvc.HtmlHelper helper, TotalsRowData rowData, object htmlAttributes = null) {

            var numberFormat3 = CultureInfo.CurrentCulture.NumberFormat;
            // Starts empty so the price unit spans render with no text when the account has no
            // currency or the currency has no symbol.
            var currencySign = "";
            // A separate context is opened for this one lookup and disposed before any tag is
            // built, so no database work happens during rendering.
            using (var db = new QuabeRio.AppData.EntitiesB()) {
                currencySign = db.account.Find(Shared.Settings.account_id_our_company).currency?.symbol ?? "";
            }

            //BEGIN VOLUME FIELD
            var txtVolume = new System.Web.Mvc.TagBuilder("input");
            // The data-msg attributes only carry message text for client-side validation; the
            // input itself is read-only.
            txtVolume.MergeAttribute("data-msg-pattern", "Total volume field has invalid number format.");
            txtVolume.MergeAttribute("data-msg-required", "Total volume is required.");
            txtVolume.MergeAttribute("readonly", "true");
            txtVolume.MergeAttribute("title", "Total Volume");
            txtVolume.MergeAttribute("type", "text");
            // The name uses inputNamePrefix as given, while the id uses inputIdPrefix, which has
            // dots and brackets replaced by underscores.
            txtVolume.MergeAttribute("name", rowData.Name(rowData.volumeFieldName));
            txtVolume.MergeAttribute("id", rowData.Id(rowData.volumeFieldName));
            // A null total shows as zero. N3 uses the current culture's group and decimal
            // separators with three decimals, so 1234.5 renders as 1,234.500 under an English
            // culture.
            txtVolume.MergeAttribute("value", (rowData.volume ?? 0).ToString("N3"));
            txtVolume.AddCssClass(rowData.InputClass(rowData.volumeFieldName));
            //END VOLUME FIELD

            //BEGIN VOLUME FIELD 2
            var txtVolume2 = new System.Web.Mvc.TagBuilder("input");
            txtVolume2.MergeAttribute("readonly", "true");
            txtVolume2.MergeAttribute("title", "Total Volume 2");
            txtVolume2.MergeAttribute("type", "text");
            txtVolume2.MergeAttribute("name", rowData.Name(rowData.volumeFieldName2));
            txtVolume2.MergeAttribute("id", rowData.Id(rowData.volumeFieldName2));
            txtVolume2.MergeAttribute("value", (rowData.volume2 ?? 0).ToString("N3"));
            txtVolume2.AddCssClass(rowData.InputClass(rowData.volumeFieldName2));
            //END VOLUME FIELD 2

            //BEGIN VOLUME FIELD 3
            var txtVolume3 = new System.Web.Mvc.TagBuilder("input");
            txtVolume3.MergeAttribute("readonly", "true");
            txtVolume3.MergeAttribute("title", "Total Volume 3");
            txtVolume3.MergeAttribute("type", "text");
            txtVolume3.MergeAttribute("name", rowData.Name(rowData.volumeFieldName3));
            txtVolume3.MergeAttribute("id", rowData.Id(rowData.volumeFieldName3));
            txtVolume3.MergeAttribute("value", (rowData.volume3 ?? 0).ToString("N3"));
            txtVolume3.AddCssClass(rowData.InputClass(rowData.volumeFieldName3));
            //END VOLUME FIELD 3

            //BEGIN TOTAL RUNNING METERS FIELD
            var txtRunningMeters = new System.Web.Mvc.TagBuilder("input");
            txtRunningMeters.MergeAttribute("readonly", "true");
            txtRunningMeters.MergeAttribute("title", "Total Running Meters");
            txtRunningMeters.MergeAttribute("type", "text");
            txtRunningMeters.MergeAttribute("name", rowData.Name(rowData.runningMetersFieldName));
            txtRunningMeters.MergeAttribute("id", rowData.Id(rowData.runningMetersFieldName));
            // Running and square metres use N1, so 12.34 renders as 12.3 under an English culture.
            txtRunningMeters.MergeAttribute("value", (rowData.runningMeters ?? 0).ToString("N1"));
            txtRunningMeters.AddCssClass(rowData.InputClass(rowData.runningMetersFieldName));
            //END TOTAL RUNNING METERS FIELD

            //BEGIN TOTAL SQUARE METERS FIELD
            var txtSquareMeters = new System.Web.Mvc.TagBuilder("input");
            txtSquareMeters.MergeAttribute("readonly", "true");
            txtSquareMeters.MergeAttribute("title", "Total Square Meters");
            txtSquareMeters.MergeAttribute("type", "text");
            txtSquareMeters.MergeAttribute("name", rowData.Name(rowData.squareMetersFieldName));
            txtSquareMeters.MergeAttribute("id", rowData.Id(rowData.squareMetersFieldName));
            txtSquareMeters.MergeAttribute("value", (rowData.squareMeters ?? 0).ToString("N1"));
            txtSquareMeters.AddCssClass(rowData.InputClass(rowData.squareMetersFieldName));
            //END TOTAL SQUARE METERS FIELD

            //BEGIN TOTAL VOLUME SALES FIELD
            var txtVolumeSales = new System.Web.Mvc.TagBuilder("input");
            txtVolumeSales.MergeAttribute("readonly", "true");
            txtVolumeSales.MergeAttribute("title", "Total Volume Sales");
            txtVolumeSales.MergeAttribute("type", "text");
            txtVolumeSales.MergeAttribute("name", rowData.Name(rowData.volumeSalesFieldName));
            txtVolumeSales.MergeAttribute("id", rowData.Id(rowData.volumeSalesFieldName));
            txtVolumeSales.MergeAttribute("value", (rowData.volumeSales ?? 0).ToString("N3"));
            txtVolumeSales.AddCssClass(rowData.InputClass(rowData.volumeSalesFieldName));
            //END TOTAL VOLUME SALES FIELD

            //BEGIN PRICE FIELD
            var txtPrice = new System.Web.Mvc.TagBuilder("input");
            txtPrice.MergeAttribute("data-msg-pattern", "Price total field has invalid number format.");
            txtPrice.MergeAttribute("data-msg-required", "Packs total field is required.");
            txtPrice.MergeAttribute("readonly", "true");
            txtPrice.MergeAttribute("title", "Total Price");
            txtPrice.MergeAttribute("type", "text");
            txtPrice.MergeAttribute("name", rowData.Name(rowData.priceFieldName));
            txtPrice.MergeAttribute("id", rowData.Id(rowData.priceFieldName));
            // f2 is fixed-point with no group separators, so 1234.5 renders as 1234.50 whatever
            // the number of digits.
            txtPrice.MergeAttribute("value", (rowData.price ?? 0).ToString("f2"));
            txtPrice.AddCssClass(rowData.InputClass(rowData.priceFieldName));
            // The second class adds the shared input-form-total-price class, so price, price norm
            // and price change carry it whatever their own field names are.
            txtPrice.AddCssClass(rowData.InputClass("price"));
            //END PRICE FIELD

            //BEGIN PRICE NORM FIELD
            var txtPriceNorm = new System.Web.Mvc.TagBuilder("input");
            txtPriceNorm.MergeAttribute("data-msg-pattern", "Total Price Normalised field has invalid number format.");
            txtPriceNorm.MergeAttribute("readonly", "true");
            txtPriceNorm.MergeAttribute("title", "Total Price Normalised");
            txtPriceNorm.MergeAttribute("type", "text");
            txtPriceNorm.MergeAttribute("name", rowData.Name(rowData.priceNormFieldName));
            txtPriceNorm.MergeAttribute("id", rowData.Id(rowData.priceNormFieldName));
            txtPriceNorm.MergeAttribute("value", (rowData.priceNorm ?? 0).ToString("f2"));
            txtPriceNorm.AddCssClass(rowData.InputClass(rowData.priceNormFieldName));
            txtPriceNorm.AddCssClass(rowData.InputClass("price"));
            //END PRICE NORM FIELD

            //BEGIN PRICE CHANGE FIELD
            var txtPriceChange = new System.Web.Mvc.TagBuilder("input");
            txtPriceChange.MergeAttribute("data-msg-pattern", "Price Change field has invalid number format.");
            txtPriceChange.MergeAttribute("readonly", "true");
            txtPriceChange.MergeAttribute("title", "Total Price Change");
            txtPriceChange.MergeAttribute("type", "text");
            txtPriceChange.MergeAttribute("name", rowData.Name(rowData.priceChangeFieldName));
            txtPriceChange.MergeAttribute("id", rowData.Id(rowData.priceChangeFieldName));
            txtPriceChange.AddCssClass(rowData.InputClass(rowData.priceChangeFieldName));
            // The order of MergeAttribute and AddCssClass does not matter here; both only change
            // the builder before it is rendered.
            txtPriceChange.MergeAttribute("value", (rowData.priceChange ?? 0).ToString("f2"));
            txtPriceChange.AddCssClass(rowData.InputClass("price"));
            //END PRICE CHANGE FIELD

            //BEGIN PACKS FIELD
            var txtPacks = new System.Web.Mvc.TagBuilder("input");
            txtPacks.MergeAttribute("data-msg-pattern", "Packs total field has invalid number format.");
            txtPacks.MergeAttribute("data-msg-required", "Packs total field is required.");
            txtPacks.MergeAttribute("readonly", "true");
            txtPacks.MergeAttribute("title", "Total Packs");
            txtPacks.MergeAttribute("type", "text");
            txtPacks.MergeAttribute("name", rowData.Name(rowData.packsFieldName));
            txtPacks.MergeAttribute("id", rowData.Id(rowData.packsFieldName));
            // Packs and pieces are integers written with plain ToString, so they show without
            // decimals or group separators.
            txtPacks.MergeAttribute("value", (rowData.packs ?? 0).ToString());
            txtPacks.AddCssClass(rowData.InputClass(rowData.packsFieldName));
            //END PACKS FIELD

            //BEGIN PIECES FIELD
            var txtPieces = new System.Web.Mvc.TagBuilder("input");
            txtPieces.MergeAttribute("readonly", "true");
            txtPieces.MergeAttribute("title", "Total Pieces");
            txtPieces.MergeAttribute("type", "text");
            txtPieces.MergeAttribute("name", rowData.Name(rowData.piecesFieldName));
            txtPieces.MergeAttribute("id", rowData.Id(rowData.piecesFieldName));
            txtPieces.MergeAttribute("value", (rowData.pieces ?? 0).ToString());
            txtPieces.AddCssClass(rowData.InputClass(rowData.piecesFieldName));
            //END PIECES FIELD

            var lblVolume = new System.Web.Mvc.TagBuilder("label");
            // When labelsVisible is false the label is still emitted but empty, so the wrapper
            // keeps the same element structure.
            lblVolume.InnerHtml = rowData.labelsVisible ? $"{QuabeRio.Global.Label("Volume:")} " : "";
            var lblMeters= new System.Web.Mvc.TagBuilder("label");
            lblMeters.InnerHtml = rowData.labelsVisible ? $"{QuabeRio.Global.Label("Meters:")} " : "";
            var lblSquareMeters = new System.Web.Mvc.TagBuilder("label");
            lblSquareMeters.InnerHtml = rowData.labelsVisible ? $"{QuabeRio.Global.Label("Square Meters:")} " : "";
            var lblPrice = new System.Web.Mvc.TagBuilder("label");
            lblPrice.InnerHtml = rowData.labelsVisible ? $"{QuabeRio.Global.Label("Price:")} " : "";
            var lblPriceNorm = new System.Web.Mvc.TagBuilder("label");
            lblPriceNorm.InnerHtml = rowData.labelsVisible ? $"{QuabeRio.Global.Label("Price Norm:")} " : "";
            var lblPriceChange = new System.Web.Mvc.TagBuilder("label");
            lblPriceChange.InnerHtml = rowData.labelsVisible ? $"{QuabeRio.Global.Label("Price Change:")} " : "";
            var lblPacks = new System.Web.Mvc.TagBuilder("label");
            lblPacks.InnerHtml = rowData.labelsVisible ? $"{QuabeRio.Global.Label("Packs:")} " : "";
            var lblPieces = new System.Web.Mvc.TagBuilder("label");
            lblPieces.InnerHtml = rowData.labelsVisible ? $"{QuabeRio.Global.Label("Pieces:")} " : "";
            var lblVolumeSales = new System.Web.Mvc.TagBuilder("label");
            lblVolumeSales.InnerHtml = rowData.labelsVisible ? $"{QuabeRio.Global.Label("Volume sales:")} " : "";

            // Unit spans are set through InnerHtml, so their text, including the currency symbol
            // from the database, is inserted as raw markup and not encoded.
            var lsmᶟ = new System.Web.Mvc.TagBuilder("span");
            lsmᶟ.InnerHtml = "mᶟ";
            var lsmetre = new System.Web.Mvc.TagBuilder("span");
            lsmetre.InnerHtml = "m";
            var squaremetre = new System.Web.Mvc.TagBuilder("span");
            squaremetre.InnerHtml = "m²";
            var priceunit = new System.Web.Mvc.TagBuilder("span");
            // This id comes from a fixed string, not from the input or wrapper prefixes.
            priceunit.MergeAttribute("id", "price_unit");
            priceunit.InnerHtml = currencySign;
            var pricenormunit = new System.Web.Mvc.TagBuilder("span");
            pricenormunit.InnerHtml = currencySign;
            var locPcks = new System.Web.Mvc.TagBuilder("span");
            locPcks.InnerHtml = QuabeRio.Global.Label("pks");
            var locPcs = new System.Web.Mvc.TagBuilder("span");
            locPcs.InnerHtml = QuabeRio.Global.Label("pcs");
            var lvsmᶟ = new System.Web.Mvc.TagBuilder("span");
            lvsmᶟ.InnerHtml = "mᶟ";

            
            // compose totals row items
            //// #1 Totals row VLM
            var divVolume = new System.Web.Mvc.TagBuilder("div");
            // The wrapper id includes wrapperIdPrefix when one is set, while the class always uses
            // the unprefixed form. With prefix c1 and field volume, the id is
            // c1_form_total_volume_wrapper and the class is form_total_volume_wrapper.
            divVolume.MergeAttribute("id", rowData.WrapperName(rowData.volumeFieldName));
            divVolume.MergeAttribute("class", rowData.WrapperName(rowData.volumeFieldName, false));
            divVolume.InnerHtml = lblVolume.ToString() + txtVolume.ToString(TagRenderMode.SelfClosing) + lsmᶟ.ToString();
            // #2 Totals row LM
            var divMeters = new System.Web.Mvc.TagBuilder("div");
            divMeters.MergeAttribute("id", rowData.WrapperName(rowData.runningMetersFieldName));
            divMeters.MergeAttribute("class", rowData.WrapperName(rowData.runningMetersFieldName, false));
            divMeters.InnerHtml = lblMeters.ToString() + txtRunningMeters.ToString(TagRenderMode.SelfClosing) + lsmetre.ToString();
            // #3 Totals row M2
            var divSquareMeters = new System.Web.Mvc.TagBuilder("div");
            divSquareMeters.MergeAttribute("id", rowData.WrapperName(rowData.squareMetersFieldName));
            divSquareMeters.MergeAttribute("class", rowData.WrapperName(rowData.squareMetersFieldName, false));
            // Square metres are rendered in every case but hidden with an inline style unless the
            // woody_show_square_meters setting is true.
            if (!QuabeRio.Global.AppSetting("woody_show_square_meters")) {
                divSquareMeters.MergeAttribute("style", "display:none");
            }
            divSquareMeters.InnerHtml = lblSquareMeters.ToString() + txtSquareMeters.ToString(TagRenderMode.SelfClosing) + squaremetre.ToString();
            //// #VOL2
            var divVLM2 = new System.Web.Mvc.TagBuilder("div");
            divVLM2.MergeAttribute("id", rowData.WrapperName(rowData.volumeFieldName2));
            divVLM2.MergeAttribute("class", rowData.WrapperName(rowData.volumeFieldName2, false));
            // The second and third volume wrappers reuse the volume label and have no unit span.
            divVLM2.InnerHtml = lblVolume.ToString() + txtVolume2.ToString(TagRenderMode.SelfClosing);
            //// #VOL3
            var divVLM3 = new System.Web.Mvc.TagBuilder("div");
            divVLM3.MergeAttribute("id", rowData.WrapperName(rowData.volumeFieldName3));
            divVLM3.MergeAttribute("class", rowData.WrapperName(rowData.volumeFieldName3, false));
            divVLM3.InnerHtml = lblVolume.ToString() + txtVolume3.ToString(TagRenderMode.SelfClosing);
            //// #4 Totals row PRC
            var divPrice = new System.Web.Mvc.TagBuilder("div");
            divPrice.MergeAttribute("id", rowData.WrapperName(rowData.priceFieldName));
            divPrice.MergeAttribute("class", rowData.WrapperName(rowData.priceFieldName, false));
            divPrice.InnerHtml = lblPrice.ToString() + txtPrice.ToString(TagRenderMode.SelfClosing) + priceunit.ToString();
            //// #7 Totals row PRC NORM
            var divPriceNorm = new System.Web.Mvc.TagBuilder("div");
            divPriceNorm.MergeAttribute("id", rowData.WrapperName(rowData.priceNormFieldName));
            divPriceNorm.MergeAttribute("class", rowData.WrapperName(rowData.priceNormFieldName, false));
            // Price norm and price change wrappers are always emitted with an inline display:none,
            // so they are in the markup but not visible.
            divPriceNorm.MergeAttribute("style", "display: none;");
            divPriceNorm.InnerHtml = lblPriceNorm.ToString() + txtPriceNorm.ToString(TagRenderMode.SelfClosing) + pricenormunit.ToString();
            //// #8 Totals row PRC CHANGE
            var divPriceChange = new System.Web.Mvc.TagBuilder("div");
            divPriceChange.MergeAttribute("id", rowData.WrapperName(rowData.priceChangeFieldName));
            divPriceChange.MergeAttribute("class", rowData.WrapperName(rowData.priceChangeFieldName, false));
            divPriceChange.MergeAttribute("style", "display: none;");
            // Price change reuses the span that holds the currency symbol as its unit.
            divPriceChange.InnerHtml = lblPriceChange.ToString() + txtPriceChange.ToString(TagRenderMode.SelfClosing) + pricenormunit.ToString();
            var divPacks = new System.Web.Mvc.TagBuilder("div");
            divPacks.MergeAttribute("id", rowData.WrapperName(rowData.packsFieldName));
            divPacks.MergeAttribute("class", rowData.WrapperName(rowData.packsFieldName, false));
            divPacks.InnerHtml = lblPacks.ToString() + txtPacks.ToString(TagRenderMode.SelfClosing) + locPcks.ToString();
            var divPieces = new System.Web.Mvc.TagBuilder("div");
            divPieces.MergeAttribute("id", rowData.WrapperName(rowData.piecesFieldName));
            divPieces.MergeAttribute("class", rowData.WrapperName(rowData.piecesFieldName, false));
            divPieces.InnerHtml = lblPieces.ToString() + txtPieces.ToString(TagRenderMode.SelfClosing) + locPcs.ToString();
            var divVolumeSales = new System.Web.Mvc.TagBuilder("div");
            divVolumeSales.MergeAttribute("id", rowData.WrapperName(rowData.volumeSalesFieldName));
            divVolumeSales.MergeAttribute("class", rowData.WrapperName(rowData.volumeSalesFieldName, false));
            divVolumeSales.InnerHtml = lblVolumeSales.ToString() + txtVolumeSales.ToString(TagRenderMode.SelfClosing) + lvsmᶟ.ToString();

            //BEGIN CONTROL WRAPPER
            var divTotalsRow = new System.Web.Mvc.TagBuilder("div");
            divTotalsRow.MergeAttribute("class", "helper_totals_row ke-background");
            
            // The outer id is built from the sanitised input prefix, so a prefix of items[0].
            // gives items_0__totals_row.
            divTotalsRow.MergeAttribute("id", rowData.inputIdPrefix + "totals_row");
            // The temp_contract_form_hide_totals_row setting hides the whole row with an inline
            // style; the row is still rendered.
            if (QuabeRio.Global.AppSetting("temp_contract_form_hide_totals_row")) divTotalsRow.MergeAttribute("style", "display: none;");
            // The Totals label div is written as the first child, ahead of all slot items.
            var divInputPrefix = new System.Web.Mvc.TagBuilder("div");
            divInputPrefix.InnerHtml = QuabeRio.Global.Label("Totals:");
            divInputPrefix.MergeAttribute("id", "form-totals-label");
            //// Adding totals row items
            var TRItems = new List<System.Web.Mvc.TagBuilder>();
            TRItems.Add(new TagBuilder("div"));
            TRItems.Add(new TagBuilder("div"));
            TRItems.Add(new TagBuilder("div"));
            // Pieces and volume sales take a slot only when their flag is set, so with both flags
            // off the list stays at three entries for volume, packs and price.
            if (rowData.piecesTotals) {
                TRItems.Add(new TagBuilder("div"));
                TRItems[rowData.piecesOrderNr] = divPieces;
            }
            if (rowData.volumeSalesTotals) {
                TRItems.Add(new TagBuilder("div"));
                TRItems[rowData.volumeSalesOrderNr] = divVolumeSales;
            }
            // Assigning by index replaces whatever is in that slot. If two order numbers are
            // equal, the later assignment wins and an empty placeholder div is left in another
            // slot and rendered.
            TRItems[rowData.volumeOrderNr] = divVolume;
            TRItems[rowData.packsOrderNr] = divPacks;
            TRItems[rowData.priceOrderNr] = divPrice;
            
            

            if (txtVolume3 != null) {
                // Each extra wrapper is inserted right after the volume slot, which pushes earlier
                // inserts one place to the right. With default order numbers and no optional
                // totals, the list ends as volume, square metres, meters, volume 2, volume 3,
                // packs, price.
                TRItems.Insert(rowData.volumeOrderNr + 1, divVLM3);
            }
            
            if (txtVolume2 != null) {
                TRItems.Insert(rowData.volumeOrderNr + 1, divVLM2);
            }

            if (txtRunningMeters != null) {
                TRItems.Insert(rowData.volumeOrderNr + 1, divMeters);
            }

            if (txtSquareMeters != null) {
                TRItems.Insert(rowData.volumeOrderNr + 1, divSquareMeters);
            }

            // Price norm and price change are appended after all slotted items, so their position
            // does not depend on any order number.
            TRItems.Add(divPriceNorm);
            TRItems.Add(divPriceChange);

            divTotalsRow.InnerHtml = divInputPrefix.ToString(TagRenderMode.Normal);
            
            // Each item is rendered in full and appended to the outer div's InnerHtml in list
            // order.
            foreach (var tbItem in TRItems)
                divTotalsRow.InnerHtml += tbItem.ToString(TagRenderMode.Normal);
            //END CONTROL WRAPPER

            if (htmlAttributes != null) {
                // MergeAttributes without the replace flag keeps existing attributes. A class, id
                // or style already set on the row is not overridden by the caller's
                // htmlAttributes; only new attribute names are added.
                var attributes = System.Web.Mvc.HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes);
                divTotalsRow.MergeAttributes(attributes);
            }

            // HtmlString marks the markup as already encoded, so Razor writes it to the page
            // unchanged.
            return new HtmlString(divTotalsRow.ToString(TagRenderMode.Normal));
        }
    }
    /// <summary>
    /// Carries everything TotalsRow needs: nullable totals, per-field name suffixes, slot order
    /// numbers, prefixes and flags. The constructor supplies every default, so a fresh instance
    /// renders a row without further setup.
    /// </summary>
    public class TotalsRowData {
        public decimal? volume { get; set; }
        public decimal? volume2 { get; set; }
        public decimal? volume3 { get; set; }
        public decimal? runningMeters { get; set; }
        public decimal? squareMeters { get; set; }
        public decimal? volumeSales { get; set; }
        /// <summary>
        /// DefaultValue attributes only describe defaults for tooling and do not set anything; the
        /// actual starting values come from the constructor.
        /// </summary>
        [DefaultValue(0)]
        public int volumeOrderNr { get; set; }
        [DefaultValue(1)]
        public int packsOrderNr { get; set; }
        [DefaultValue(2)]
        public int priceOrderNr { get; set; }
        [DefaultValue(3)]
        public int piecesOrderNr { get; set; }
        [DefaultValue(4)]
        public int volumeSalesOrderNr { get; set; }
        [DefaultValue(5)]
        public int priceNormOrderNr { get; set; }
        [DefaultValue(6)]
        public int priceChangeOrderNr { get; set; }
        public decimal? price { get; set; }
        public decimal? priceNorm { get; set; }
        public decimal? priceChange { get; set; }
        public int? packs { get; set; }
        public int? pieces { get; set; }
        [DefaultValue(true)]
        public bool labelsVisible { get; set; }
        /// <summary>
        /// These strings are the suffixes used to build each input's name and id, its CSS classes
        /// and its wrapper id.
        /// </summary>
        public string volumeFieldName { get; set; }
        public string volumeFieldName2 { get; set; }
        public string volumeFieldName3 { get; set; }
        public string runningMetersFieldName { get; set; }
        public string squareMetersFieldName { get; set; }
        public string volumeSalesFieldName { get; set; }
        public string priceFieldName { get; set; }
        public string priceNormFieldName { get; set; }
        public string priceChangeFieldName { get; set; }
        public string packsFieldName { get; set; }
        public string piecesFieldName { get; set; }

        /// <summary>
        /// Backing store for inputNamePrefix. The constructor sets it to an empty string, because
        /// inputIdPrefix passes it to Regex.Replace, which throws on null.
        /// </summary>
        private string _inputNamePrefix { get; set; }
        public string inputNamePrefix {
            get {
                return _inputNamePrefix;
            }
            set {
                _inputNamePrefix = value;
            }
        }
        /// <summary>
        /// Derived on every read from the name prefix, with each dot or square bracket replaced by
        /// an underscore. For example, items[0]. becomes items_0__.
        /// </summary>
        public string inputIdPrefix {
            get { return rgxForId.Replace(_inputNamePrefix, "_"); }
        }
        /// <summary>
        /// Matches a single dot, opening bracket or closing bracket; each match is replaced
        /// separately, so adjacent ones become adjacent underscores.
        /// </summary>
        private Regex rgxForId = new Regex(@"[\.\[\]]");

        /// <summary>
        /// Setting either flag makes TotalsRow add one more slot and place that total at its order
        /// number.
        /// </summary>
        public bool piecesTotals { get; set; }
        public bool volumeSalesTotals { get; set; }
        /// <summary>
        /// Prepended with an underscore to wrapper ids when non-empty. It must not be null, because
        /// WrapperName reads its Length.
        /// </summary>
        public string wrapperIdPrefix { get; set; }

        /// <summary>
        /// Joins the raw name prefix and the field name, so prefix items[0]. with volume gives
        /// items[0].volume.
        /// </summary>
        public string Name(string fieldName) {
            return inputNamePrefix + fieldName;
        }

        /// <summary>
        /// Same as Name but with the sanitised prefix, so the same inputs give items_0__volume.
        /// </summary>
        public string Id(string fieldName) {
            return inputIdPrefix + fieldName;
        }

        /// <summary>
        /// Returns two classes, a shared one for all totals and one specific to the field; price
        /// gives input-form-total input-form-total-price.
        /// </summary>
        public string InputClass(string fieldName) {
            return "input-form-total input-form-total-" + fieldName;
        }

        /// <summary>
        /// The prefix part is added only when wrapperIdPrefix is non-empty and include_prefix is
        /// true. The single &amp; evaluates both operands, which gives the same result here as
        /// &amp;&amp; would.
        /// </summary>
        public string WrapperName(string fieldName, bool include_prefix = true) {
            

            return (wrapperIdPrefix.Length > 0 & include_prefix ? wrapperIdPrefix + "_" : "") +
                $"form_total_{fieldName}_wrapper";
        }

        /// <summary>
        /// Sets the five order numbers used as slot indexes, the field name suffixes, and empty
        /// prefixes with both optional totals switched off.
        /// </summary>
        public TotalsRowData() {
            volumeOrderNr = 0;
            priceOrderNr = 2;
            packsOrderNr = 1;
            piecesOrderNr = 3;
            volumeSalesOrderNr = 4;
            labelsVisible = true;
            volumeFieldName = "volume";
            volumeFieldName2 = "volume2";
            volumeFieldName3 = "volume3";            
            runningMetersFieldName = "running_meters";
            squareMetersFieldName = "square_meters";
            volumeSalesFieldName = "volume_s";
            priceFieldName = "price";
            priceNormFieldName = "price_norm";
            priceChangeFieldName = "price_change";
            packsFieldName = "packs";
            piecesFieldName = "pieces";
            _inputNamePrefix = "";
            piecesTotals = false;
            volumeSalesTotals = false;
            wrapperIdPrefix = "";
        }
    }

    /// <summary>
    /// Holds counts for good and reject items: pieces, volumes and costs, each volume and cost with
    /// an _orig companion. It also holds an optional load id, four volume_d values, and derived
    /// totals computed on every read.
    /// </summary>
    public class CountVolume
    {
        public int pieces_good { get; set; }
        public decimal volume_good { get; set; }
        public decimal volume_good_orig { get; set; }
        public decimal cost_good { get; set; }
        public decimal cost_good_orig { get; set; }

        public int pieces_reject { get; set; }
        public decimal volume_reject { get; set; }
        public decimal volume_reject_orig { get; set; }
        public decimal cost_reject { get; set; }
        public decimal cost_reject_orig { get; set; }

        public int? load_id { get; set; }

        public decimal volume_d1 { get; set; }
        public decimal volume_d2 { get; set; }
        public decimal volume_d3 { get; set; }
        public decimal volume_d4 { get; set; }

        /// <summary>
        /// Passes the stored good volume through QuabeRio.Base.Round3 on each read; the stored
        /// value is left unchanged.
        /// </summary>
        public decimal volume_good_r3 { get {
                return QuabeRio.Base.Round3(volume_good);
            }
        }

        public decimal volume_reject_r3
        {
            get {
                return QuabeRio.Base.Round3(volume_reject);
            }
        }
        /// <summary>
        /// Sums the unrounded good and reject volumes.
        /// </summary>
        public decimal volume_total { get {
                return volume_good + volume_reject;
            }
        }

        /// <summary>
        /// Sums the two Round3 results rather than passing volume_total through Round3, so it is
        /// built from the already-processed parts.
        /// </summary>
        public decimal volume_total_r3 { get {
                return volume_good_r3 + volume_reject_r3;
            }
        }
        public decimal? volume_estimated { get; set; }
        /// <summary>
        /// Sums good and reject pieces; both are plain ints, so the result is never null.
        /// </summary>
        public int pieces_total { get {
                return pieces_good + pieces_reject;
            }
        }
    }

}
