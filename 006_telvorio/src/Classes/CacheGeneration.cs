/*
 * Rebuilds cached lookup tables from their source data and saves the changes. The species table is
 * reconciled by computing the full expected set of rows and then deleting and adding rows against
 * it, while processing teams are recalculated and given numbers.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using QuabeRio;
using AppData = QuabeRio.AppData;

namespace telvorio.Classes
{
    public class CacheGeneration
    {
        public static void SpeciesIndex(AppData.EntitiesB db)
        {
            var baseRows = db.species_base_r.ToList();
            // Only species that have at least one base row take part.
            var packByBase = baseRows.GroupBy(m => m.species_id).ToDictionary(g => g.Key, g => g.Select(m => m.species_base_id).ToList());
            var expected = new HashSet<AppData.species_base_c>();
            foreach (var contract in packByBase)
            {
                foreach (var pack in packByBase)
                {
                    // The pack species' bases must be a subset of the contract's, so with pack {1}
                    // and contract {1,2} the pair is kept, but not the reverse.
                    if (pack.Key == contract.Key || pack.Value.All(m => contract.Value.Contains(m)))
                    {
                        expected.Add(new AppData.species_base_c { species_id_pack = pack.Key, species_id_contract = contract.Key });
                    }
                }
            }

            // The current rows are copied into a set first, so removing them does not change the
            // collection being looped over.
            var actual = new HashSet<AppData.species_base_c>(db.species_base_c);
            foreach (var row in actual)
            {
                if (!expected.Contains(row))
                    db.species_base_c.Remove(row);
            }

            foreach (var row in expected)
            {
                if (!actual.Contains(row))
                    db.species_base_c.Add(row);
            }
            QuabeRio.Global.EFSave(db, true, true);
        }
        
        public static void ProcessingTeamIdentity(AppData.EntitiesB db)
        {
            var teams = db.processing_team_c.Include(m => m.processing_team_member_c).ToList();
            var teamNo = teams.Max(m => (int?)m.number).Coalesce();
            var members = db.processing_team_member_c.Include(m => m.processing_role).Include(m => m.wr_user1).ToList();
            foreach (var team in teams)
            {
                team.CacheCalculate(null);
                // Unnumbered teams get the next numbers after the current maximum, following list
                // order.
                if (team.number == 0) team.number = ++teamNo;
            }
            QuabeRio.Global.EFSave(db, true, true);
        }
    }

}
