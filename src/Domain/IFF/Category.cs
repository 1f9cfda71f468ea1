/*
 * A category with an id, a name and a decimal weight.
 */
namespace Indigo.Sinapsis.Core.Domain.IFF
{
    public class Category<TKey>
    {
        public TKey CategoryID { get; set; }
        public string CategoryName { get; set; }
        public decimal CategoryWeight { get; set; }
    }
}
