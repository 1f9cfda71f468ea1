using System;
using System.Collections.Generic;
using Indigo.Sinapsis.Core.Domain.Membership;
using Indigo.Sinapsis.Core.Domain.PurchasePlanning;

namespace WebSite.Models.Extender
{
    /// <summary>A purchase plan's page: its header (Domain; Identifier empty for a new plan) and its products.</summary>
    public class PurchasePlanningViewModel
    {
        public Guid Identifier { get; set; }
        public PurchasePlanning<Guid> Domain { get; set; }
        public List<PurchasePlanningProduct<Guid>> Products { get; set; }
        public List<PurchasePlanning<Guid>> Plans { get; set; }
        public MemberShipResult<Guid> MemberShip { get; set; }
        public MemberShipResult<Guid> MemberShipViewPurchasePlanning { get; set; }
    }

    /// <summary>A product's consumption charts; ListEntities and ListDiagnosis are JSON text of [{Text, Value}].</summary>
    public class PurchasePlanningChartViewModel
    {
        public MemberShipResult<Guid> MemberShip { get; set; }
        public string Title { get; set; }
        public string ProductSKU { get; set; }
        public string ListEntities { get; set; }
        public string ListDiagnosis { get; set; }
    }
}
