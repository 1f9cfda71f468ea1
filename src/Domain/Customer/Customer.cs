/*
 * Property classes for a customer and its addresses and contacts, each child row pointing back by
 * CustomerID. An address names its use through Purpose and a contact its kind through ContactType,
 * each id kept beside its navigation property.
 */
using Indigo.Sinapsis.Core.Domain.IFF;

namespace Indigo.Sinapsis.Core.Domain.Customer
{
    public class Customer<TKey>
    {
        public TKey CustomerID { get; set; }
        public string CustomerName { get; set; }
    }

    public class CustomerAddress<TKey>
    {
        public TKey CustomerAddressID { get; set; }
        public TKey CustomerID { get; set; }
        public string CustomerAddressDescription { get; set; }
        public string AddressNumber { get; set; }
        public string PostalCode { get; set; }
        public TKey PurposeID { get; set; }
        public Purpose<TKey> Purpose { get; set; }
    }

    public class CustomerContact<TKey>
    {
        public TKey CustomerContactID { get; set; }
        public TKey CustomerID { get; set; }
        public string CustomerContactAdress { get; set; }
        public string CustomerContactDecripcion { get; set; }
        /// <summary>
        /// Kept as a string, so leading zeros, spaces and signs such as + are stored exactly as
        /// entered.
        /// </summary>
        public string CustomerContactNumber { get; set; }
        public TKey ContactTypeID { get; set; }
        public ContactType<TKey> ContactType { get; set; }
    }
}
