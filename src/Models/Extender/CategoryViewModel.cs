using System;
using Indigo.Sinapsis.Core.Domain.IFF;

namespace WebSite.Models.Extender
{
    public class CategoryViewModel : CatalogViewModel<Category<Guid>> { }
}
