/*
 * Helpers for form views that build padded CSS class strings and element ids from table, field and
 * section names. A family of `HasValue` overloads decides whether a field counts as filled: empty
 * or whitespace text, zero numbers, `DateTime.MinValue` and all-false lists count as empty. Two
 * members open their own `EntitiesB` context to read an account or the stock date from the
 * temporary query table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using QuabeRio.AppData;
using wr = QuabeRio.Base;
using Woodpecker.APInterface;

namespace telvorio.Classes
{
    public static class FormHelper
    {
        public static string GetClass(string field, string table)
        {
            // Null or empty names become "". For example, table "contract" and field "name" give "
            // contract-name ".
            return " " + GetString(table) + "-" + GetString(field) + " "; 
        }

        public static string GetTitle(string title)
        {
            return GetString(title);
        }

        public static string GetRowSectionClass()
        {
            return " row-section ";
        }

        public static string GetRowSectionClass(string sectionName)
        {
            // For example, "prices" gives " row-section-prices ".
            return " " + GetRowSectionClass().Trim() + "-" + GetString(sectionName) + " ";
        }

        public static string GetRowColumnClass()
        {
            return " row-column ";
        }




        public static string GetString(string s)
        {
            string result = "";
            if (!string.IsNullOrEmpty(s))
                result = s;
            return result;
        }


        public static string GetRowSectionId(int rowNr, string sectionName)
        {
            // `sectionName` is not passed through `GetString`, so null simply yields
            // "row-2-section-" for row 2.
            return "row-" + rowNr.ToString() + "-section-" + sectionName;
        }

        public static bool HasValue(string item)
        {
            // Whitespace-only text counts as no value. The `IsNullOrWhiteSpace` check alone would
            // already cover the empty case.
            if (!string.IsNullOrEmpty(item) && !string.IsNullOrWhiteSpace(item))
            {
                return true;
            }
            return false;
        }

        public static bool HasValue(Int16 item)
        {
            // Zero is treated as "not filled", so a legitimately entered 0 is indistinguishable
            // from a blank.
            if (item != 0)
            {
                return true;
            }
            return false;
        }

        public static bool HasValue(Int16? item)
        {
            if (item != null)
            {
                return HasValue((Int16)item);
            }
            return false;
        }

        public static bool HasValue(int? item)
        {
            if (item != null)
            {
                return HasValue((int)item);
            }
            return false;
        }

        public static bool HasValue(int item)
        {
            if (item != 0)
            {
                return true;
            }
            return false;
        }
        public static bool HasValue(decimal? item)
        {
            if (item != null)
                return HasValue((decimal)item);
            return false;

        }
        public static bool HasValue(decimal item)
        {
            if (item != 0)
                return true;
            return false;

        }

        public static bool HasValue(DateTime? item)
        {
            if (item != null)
            {
                return HasValue((DateTime)item);
            }
            return false;
        }

        public static bool HasValue(DateTime item)
        {
            // `DateTime.MinValue` (the default for a non-nullable date) counts as no value.
            if (item != DateTime.MinValue)
            {
                return true;
            }
            return false;
        }

        public static bool HasValue(List<String> list)
        {
            // True as soon as any item has a value. An empty list yields false, and a null list
            // throws in the `foreach`.
            foreach (string item in list)
            {
                if (FormHelper.HasValue(item))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool HasValue(List<bool> list)
        {
            foreach (bool item in list)
            {
                if (item == true)
                {
                    return true;
                }
            }
            return false;
        }

        #region Contract

        public static bool HasValue(contract_expenses ex)
        {
            // An expense row counts as empty only when its name is empty, its price is at most 0.1
            // and it has no basis id. A positive expense type id makes it count as filled
            // regardless.
            return !(string.IsNullOrEmpty(ex.name) && ex.price <= 0.1m && !HasValue(ex.expenses_basis_id)) || ex.expenses_type_id > 0;
        }

        #endregion contract_expenses

        public static string CssDisplay(bool display, bool displayInline = false, bool hideIfNoValue = false)
        {
            string result = "";
            if (display)
            {
                if (displayInline)
                    result = " inline-block ";
                else
                    result = " block ";
            }
            else
                result = " hidden ";

            // For example, `(true, false, true)` gives " block hide_if_no_value ".
            if (hideIfNoValue)
                result += "hide_if_no_value ";

            return result;
        }

        #region Temporary Table (limited to use only in Modal ie. popup views)

        public static QuabeRio.AppData.account AccountTemp(int id)
        {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                // `Find` returns null when no account has the id. The entity comes from a context
                // that is disposed on return.
                return db.account.Find(id);
            }
        }

        public static DateTime TempStockDate
        {
            get
            {
                using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
                {
                    // Reads `stockdate` from the first row, so the temporary table must hold at
                    // least one row when this property is read.
                    return db.temporary_query_values.FirstOrDefault().stockdate;
                }
            }
        }
        #endregion Temporary Table
    }
}
