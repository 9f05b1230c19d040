/*
 * Holds one named species with its certificate figures per month; the constructor creates the
 * month map empty, so it is never null on a new object. A SortedDictionary returns the months in
 * ascending date order.
 */
using System;
using System.Collections.Generic;
using QuabeRio.AppData.Custom;

namespace telvorio.Models
{
    public class CertBySpecies
    {
        public string Name { get; set; }
        public SortedDictionary<DateTime, CertSpeciesMonth> Months { get; set; }

        public CertBySpecies()
        {
            Months = new SortedDictionary<DateTime, CertSpeciesMonth>();
        }
    }
}
