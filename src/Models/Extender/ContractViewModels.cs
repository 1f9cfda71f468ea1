using System;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Indigo.Sinapsis.Core.Domain.Contract;
using Indigo.Sinapsis.Core.Domain.Membership;

namespace WebSite.Models.Extender
{
    /// <summary>The contracts of a status, or one contract's products and categories.</summary>
    public class ContractViewModel
    {
        public MemberShipResult<Guid> MemberShip { get; set; }
        public Guid ContractStatusID { get; set; }
        public Guid ContractID { get; set; }
    }

    /// <summary>One product of a contract and the supplier's offer, while the user holds it.</summary>
    public class ContractProductViewModel
    {
        public MemberShipResult<Guid> MemberShip { get; set; }
        public ContractProduct<Guid> Domain { get; set; }
        public Guid ContractID { get; set; }
        public Guid BiddingID { get; set; }
        public Guid SupplierID { get; set; }
        public bool LockConcurrence { get; set; }
        public Concurrence<Guid> Concurrence { get; set; }
        public string UserAD { get; set; }
    }

    /// <summary>The contracts that may be joined to one (IsJoin) or those joined to it.</summary>
    public class JoinContractViewModel
    {
        public MemberShipResult<Guid> MemberShip { get; set; }
        public JoinContract<Guid> Domain { get; set; }
        public Guid ContractID { get; set; }
        public Guid BiddingID { get; set; }
        public bool IsJoin { get; set; }
    }
}
