/*
 * Carries a page's membership entries and a flag for showing its sub-tab.
 */
using System;
using Indigo.Sinapsis.Core.Domain.Membership;

namespace WebSite.Models.Extender
{
    public class ProductViewModel
    {
        public MemberShipResult<Guid> MemberShip { get; set; }
        public bool SubTabVisible { get; set; }
    }
}
