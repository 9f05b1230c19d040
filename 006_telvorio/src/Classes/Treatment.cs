/*
 * Builds two texts from a product's treatment flags: a localized long name, with the base
 * treatment in front when one is set, and a short code string made of fixed abbreviations. Both
 * texts end with the free-text "other" value when it is not empty.
 */
using System.Collections.Generic;
using System.Linq;
using QuabeRio.AppData;
using QuabeRio;

namespace telvorio.Classes
{
    public class Treatment
    {
        public static string NameTranslated(product item)
        {
            List<string> t = new List<string>();
            if (item.arris) t.Add(Global.Label("Arris"));
            if (item.brown) t.Add(Global.Label("Brown"));
            if (item.clear) t.Add(Global.Label("Clear"));
            if (item.creol) t.Add(Global.Label("Creol"));
            if (item.fe) t.Add(Global.Label("Fe"));
            if (item.grooved) t.Add(Global.Label("Grooved"));
            if (item.h5630) t.Add(Global.Label("HT5630"));
            if (item.kd) t.Add(Global.Label("Kd"));
            if (item.painted) t.Add(Global.Label("Painted"));
            if (item.pointed) t.Add(Global.Label("Pointed"));
            if (item.s4s) t.Add(Global.Label("S4S"));
            if (item.tanalith) t.Add(Global.Label("Tanalith"));
            if (!string.IsNullOrEmpty(item.other)) t.Add(item.other);
            string r = "";
            // With a base treatment, the result reads like "Base: name, Active: Kd Tanalith".
            // Without one, it is only the space-joined flag labels, which is an empty string when
            // no flag is set.
            if (item.treatment != null) r += Global.Label("Base") + ": " + item.treatment.name + ", " + Global.Label("Active") + ": ";
            r += string.Join(" ", t);
            return r;
        }
        public static string NameShort(product item)
        {
            List<string> t = new List<string>();
            if (item.kd) t.Add("Kd");
            // This code keeps a trailing space, while the codes are joined with no separator. For
            // example, kd, h5630 and tanalith give "KdHT Ta".
            if (item.h5630) t.Add("HT ");
            if (item.tanalith) t.Add("Ta");
            if (item.creol) t.Add("Cr");
            if (item.s4s) t.Add("S4S");
            if (item.grooved) t.Add("Gr");
            if (item.pointed) t.Add("Po");
            if (item.brown) t.Add("Br");
            if (item.arris) t.Add("Ar");
            if (item.fe) t.Add("Fe");
            if (item.painted) t.Add("Pa");
            if (item.clear) t.Add("Cl");
            // The free text goes last, with no separator, so "Kd" plus "x" gives "Kdx".
            if (!string.IsNullOrEmpty(item.other)) t.Add(item.other);
            string r = string.Join("", t);
            return r;
        }
    }
}
