using System;
using Indigo.Sinapsis.Core.Domain.Company;
using Indigo.Sinapsis.Core.Domain.Customer;
using Indigo.Sinapsis.Core.Domain.IFF;
using Indigo.Sinapsis.Core.Domain.Membership;

namespace WebSite.Models.Extender
{
    /// <summary>The supplier page: its score and the tabs it opens for the supplier.</summary>
    public class SupplierViewModel
    {
        public MemberShipResult<Guid> MemberShip { get; set; }
        public Guid Identifier { get; set; }
        public Guid SupplierID { get; set; }
        public decimal Evaluation { get; set; }
    }

    /// <summary>A list that belongs to one supplier or customer, named by Identifier or SupplierID as its view reads it.</summary>
    public class OwnedListViewModel
    {
        public MemberShipResult<Guid> MemberShip { get; set; }
        public Guid Identifier { get; set; }
        public Guid SupplierID { get; set; }
    }

    public class SupplierCertificationViewModel : OwnedListViewModel { }

    public class SupplierAddressViewModel : OwnedListViewModel { }

    /// <summary>Declares SupplierID itself: its view reads the property through the declaring type.</summary>
    public class SupplierCategoryViewModel
    {
        public MemberShipResult<Guid> MemberShip { get; set; }
        public Guid SupplierID { get; set; }
    }

    public class SupplierContactViewModel : OwnedListViewModel { }

    public class CustomerAddressViewModel : CatalogViewModel<CustomerAddress<Guid>>
    {
        public Guid Identifier { get; set; }
    }

    public class CustomerContactViewModel : CatalogViewModel<CustomerContact<Guid>>
    {
        public Guid Identifier { get; set; }
    }

    public class DocumentViewModel : CatalogViewModel<Document<Guid>> { }
}

namespace Indigo.Sinapsis.UI.WebAdmin.Models.Extender
{
    /// <summary>The suppliers waiting for the approval of the company named by Identifier.</summary>
    public class CompanySupplierViewModel
    {
        public MemberShipResult<Guid> MemberShip { get; set; }
        public Guid Identifier { get; set; }
    }

    public class CompanyAddressViewModel : WebSite.Models.Extender.CatalogViewModel<CompanyAddress<Guid>>
    {
        public bool SubTabVisible { get; set; }
    }
}
