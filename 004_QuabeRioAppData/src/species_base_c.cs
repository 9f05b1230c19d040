/*
 * Pairs a contract species with a pack species through two ids. Two instances count as equal when
 * both species ids match, whatever their own id.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class species_base_c
    {
        /// <summary>
        /// Equality uses only species_id_contract and species_id_pack, so two rows with different
        /// ids but the same pair compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj)
            {
                return true;
            }
            species_base_c tobj = (species_base_c)obj;
            if (tobj.species_id_contract != this.species_id_contract || tobj.species_id_pack != this.species_id_pack)
            {
                return false;
            }
            return true;
        }
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                int hash = 83;
                // Multiplication binds before XOR, so the seed is multiplied by the contract hash
                // and then XORed with the pack hash. For example, contract 2 and pack 5 give 83*2
                // = 166, and 166 ^ 5 = 163. It reads the same two fields as Equals, so equal
                // objects hash alike.
                hash = hash * species_id_contract.GetHashCode() ^ species_id_pack.GetHashCode();
                return hash;
            }
        }

        [Required]
        public int id { get; set; }
        [Required]
        public int species_id_contract { get; set; }
        [Required]
        public int species_id_pack { get; set; }

        public virtual species species { get; set; }
        public virtual species species1 { get; set; }
    }
}
