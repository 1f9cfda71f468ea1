using System;
using Indigo.Sinapsis.Core.Domain.Membership;

namespace WebSite.Models.Extender
{
    /// <summary>A catalogue page's model: the role's entries for the page and the record its form edits.</summary>
    public interface ICatalogViewModel
    {
        MemberShipResult<Guid> MemberShip { get; set; }
        object Record { get; }
    }

    public class CatalogViewModel<TEntity> : ICatalogViewModel where TEntity : class, new()
    {
        public MemberShipResult<Guid> MemberShip { get; set; }
        public TEntity Domain { get; set; } = new TEntity();
        object ICatalogViewModel.Record => Domain;
    }
}
