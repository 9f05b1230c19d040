/*
 * Models a cost center and the items under it, and each CostCenterItem names its owner through
 * CostCenterId. Number and IsActive on the center are nullable, so either one may be absent.
 */
using System;
using System.Collections.Generic;

namespace telvorio.Classes.API.Visma
{
    public class CostCenterItem
    {
        public string CostCenterId { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreatedUtc { get; set; }
    }

    public class CostCenter
    {
        public string Name { get; set; }
        public int? Number { get; set; }
        public bool? IsActive { get; set; }
        public List<CostCenterItem> Items { get; set; }
        public string Id { get; set; }
    }
}
