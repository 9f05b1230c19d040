/*
 * Describes wood: width and thickness in three variants, certification, species, grade, profile,
 * treatment, glue, packing and sawing-pattern references. Profile, Grade and Treatment come from
 * Woodpecker.PROW. The constructor creates those three, and Treatment in turn creates its own
 * sub-objects, so a new Wood has a full Treatment chain. Species, Tolerances, MiniBundle and the
 * IdPair references start null. Tolerances, MiniBundle and Certificate at the end each hold only a
 * name.
 */
using System;
using Woodpecker.PROW;

namespace PROW
{
    public class Wood
    {
        public decimal? CertificatePercent { get; set; }
        public string Certification { get; set; }
        public object CustomData { get; set; }
        public Guid Gid { get; set; }
        public IdPair Glue { get; set; }
        public long Id { get; set; }
        public string Marking { get; set; }
        public MiniBundle MiniBundle { get; set; }
        public string Notes { get; set; }
        public IdPair Packing { get; set; }
        public int Ppp { get; set; }
        public Profile Profile { get; set; }
        public IdPair SawingPattern { get; set; }
        public decimal Thickness { get; set; }
        public decimal Thickness2 { get; set; }
        public decimal Thickness3 { get; set; }
        public decimal Width { get; set; }
        public Species Species { get; set; }
        public Grade Grade { get; set; }
        public Tolerances Tolerances { get; set; }
        public Treatment Treatment { get; set; }
        public decimal Width2 { get; set; }
        public decimal? Width3 { get; set; }

        public Wood()
        {
            Profile = new Profile();
            Grade = new Grade();
            Treatment = new Treatment();
        }
    }
    public class Tolerances
    {
        public string Name { get; set; }
    }
    public class MiniBundle
    {
        public string Name { get; set; }
    }
    public class Certificate
    {
        public string Name { get; set; }
    }
}
