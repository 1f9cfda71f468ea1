using System;
using System.Collections.Generic;
using Indigo.Sinapsis.Core.Domain.Contract;
using Indigo.Sinapsis.Core.Domain.Membership;
using Indigo.Sinapsis.Core.Domain.PurchaseOrder;

namespace WebSite.Models.Extender
{
    /// <summary>The purchase order pages: one order (Identifier, Domain), the orders of a status, or a new order's contracts.</summary>
    public class PurchaseOrderViewModel
    {
        public Guid Identifier { get; set; }
        public PurchaseOrder<Guid> Domain { get; set; }
        public Guid PurchaseOrderStatusID { get; set; }
        public List<PurchaseOrderStatus<Guid>> Statuses { get; set; }
        public List<Contract<Guid>> Contracts { get; set; }
        /// <summary>A new order's lines, as posted.</summary>
        public List<PurchaseOrderProduct<Guid>> Lines { get; set; }
        public string LogisticOperator { get; set; }
        public MemberShipResult<Guid> MemberShip { get; set; }
    }
}
