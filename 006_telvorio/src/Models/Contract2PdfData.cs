/*
 * Builds parts of the contract PDF data: profile images are laid out two per sub row, labelled
 * values and text-box strings are formatted, certificate names are reworded, and item tolerances
 * that differ from the contract's own are collected into one string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models;

public partial class Contract2PdfData : PdfDataHelper
{
    private void AddProfileImages(List<contract_goods> goodsList)
    {
        if (Global.AppSetting("woody_contract_print_profile_images"))
        {
            // Only goods with a profile id count, each distinct profile is used once, and profiles
            // without a file are dropped.
            List<wr_file> profileImages = (from m in goodsList
                where m.profile_id.HasValue
                select m.profile).Distinct().Where(m => m.FileProfile != null).Select(m => m.FileProfile).ToList();
            List<wr_file> pair = new List<wr_file>();
            foreach (wr_file file in profileImages)
            {
                // A row is written only when a third file arrives, so five files give rows of 2
                // and 2 here, plus a last row of 1 below.
                if (pair.Count == 2)
                {
                    SubRows.Add(new
                    {
                        file1 = pair[0].file_full_path,
                        text1 = pair[0].name,
                        file2 = pair[1].file_full_path,
                        text2 = pair[1].name
                    });
                    pair.Clear();
                }
                pair.Add(file);
            }

            // A leftover single file fills the first slot and leaves the second slot null.
            if (pair.Count > 0)
                SubRows.Add(new
                {
                    file1 = pair[0].file_full_path,
                    text1 = pair[0].name,
                    file2 = pair.Count > 1 ? pair[1].file_full_path : null,
                    text2 = pair.Count > 1 ? pair[1].name : null
                });
        }
    }

    private String GetStringWithLabel(string label, string value, string suffix)
    {
        // "0" counts as empty, so a zero value prints nothing, not even its label.
        if (string.IsNullOrEmpty(value) || value == "0")
            return "";
        if (value.Trim() == "")
            return "";
        // This marker prints the label and suffix without any value.
        if (value == "__empty_string__")
            return label + suffix;
        return label + " " + value + suffix;
    }

    private string GetForTextBox(string s)
    {
        return C(s).Replace("<br />", Environment.NewLine).Replace("<br/>", Environment.NewLine);
    }

    private string GetCertNameContract(int? certId, decimal? pefc_percent_s1,
        System.Globalization.CultureInfo ci = null)
    {
        return Classes.CertHelper.Name(certId, pefc_percent_s1, ci).Replace(" + ", " or ");
    }

    private string GetTolerancesString(List<contract_goods> goods_list, contract item)
    {
        var delimiter = "; ";
        var result = string.Join(delimiter, goods_list
            .Where(x => x.tolerances != item.tolerances && !string.IsNullOrEmpty(x.tolerances))
            .Select(x => FormatTolerancesString(x.tolerances)).Distinct());
        return result;
    }

    private string FormatTolerancesString(string tolerances)
    {
        var delimiter = ", ";
        // Splitting on both '\n' and '\r' leaves empty pieces for "\r\n" line ends, which are
        // removed before the lines are joined with commas.
        var result = string.Join(delimiter, tolerances.Trim().Split('\n', '\r').Where(x => !string.IsNullOrEmpty(x)));

        return result;
    }
}
