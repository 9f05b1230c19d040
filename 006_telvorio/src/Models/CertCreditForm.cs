/*
 * Holds certificate credit figures per species under an int key, a list of months and a start
 * date; the constructor makes both collections empty rather than null.
 */
using System;
using System.Collections.Generic;
using QuabeRio;

namespace telvorio.Models
{
    public class CertCreditForm : FormModel
    {
        public Dictionary<int, CertBySpecies> Species { get; set; }
        public List<DateTime> Months { get; set; }
        public DateTime Start { get; set; }

        public CertCreditForm()
        {
            Species = new Dictionary<int, CertBySpecies>();
            Months = new List<DateTime>();
        }
    }
}
