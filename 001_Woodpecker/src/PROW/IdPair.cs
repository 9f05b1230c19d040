/*
 * Generic reference record with id, name, archived flag, notes, Guid and CustomData, reused across
 * the PROW model.
 */
using System;

namespace PROW
{
    public class IdPair
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public bool Archived { get; set; }
        public string Notes { get; set; }
        public Guid Gid { get; set; }
        public object CustomData { get; set; }
    }
}
