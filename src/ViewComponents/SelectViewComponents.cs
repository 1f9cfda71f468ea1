using System;
using System.Collections.Generic;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Indigo.Sinapsis.Core.Domain.IFF;
using Indigo.Sinapsis.Core.Domain.Supplier;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using WebSite.Data;

namespace WebSite.ViewComponents
{
    /// <summary>A list field: its name (the id and the name it posts under), whether it may be changed, and its options.</summary>
    public class SelectComponentModel
    {
        public string Name { get; set; }
        public bool Enable { get; set; }
        public List<SelectListItem> Items { get; set; }
    }

    /// <summary>A list of the rows of one entity X, each shown by its XName and valued by its XID.</summary>
    public abstract class SelectViewComponent : ViewComponent
    {
        protected IViewComponentResult Select<T>(IEnumerable<T> rows, string name, bool enable, Guid selected)
        {
            var entity = typeof(T).Name.Split('`')[0];
            var items = rows.Select(r => new SelectListItem(
                (string)typeof(T).GetProperty(entity + "Name").GetValue(r),
                typeof(T).GetProperty(entity + "ID").GetValue(r).ToString(),
                Equals(typeof(T).GetProperty(entity + "ID").GetValue(r), selected))).OrderBy(i => i.Text).ToList();
            return View("~/Views/Shared/Components/Select.cshtml", new SelectComponentModel { Name = name, Enable = enable, Items = items });
        }
    }

    public class UICBBiddingStatusOfferViewComponent : SelectViewComponent
    {
        public IViewComponentResult Invoke(bool BiddingStatus, List<BiddingStatus<Guid>> lstbiddingstatus, string selectedValue, Guid BiddingStatusID)
            => Select(lstbiddingstatus, selectedValue, BiddingStatus, BiddingStatusID);
    }

    /// <summary>The suppliers that may be invited to a bidding.</summary>
    public class UICBBiddingSupplierViewComponent : SelectViewComponent
    {
        public IViewComponentResult Invoke(bool Enable, List<Supplier<Guid>> Element, string ValueName, Guid SelectValue) => Select(Element, ValueName, Enable, SelectValue);
    }

    public class UICBCurrencyViewComponent(SinapsisContext db) : SelectViewComponent
    {
        public IViewComponentResult Invoke(bool CurrencyEnable, string selectedValue, Guid CurrencyID) => Select(db.Currency, selectedValue, CurrencyEnable, CurrencyID);
    }

    public class UICBPurchaseMethodViewComponent(SinapsisContext db) : SelectViewComponent
    {
        public IViewComponentResult Invoke(bool PurchaseMethodEnable, string selectedValue, Guid PurchaseMethodID) => Select(db.PurchaseMethod, selectedValue, PurchaseMethodEnable, PurchaseMethodID);
    }

    public class UICBPaymentMethodViewComponent(SinapsisContext db) : SelectViewComponent
    {
        public IViewComponentResult Invoke(bool PaymentMethodEnable, string selectedValue, Guid PaymentMethodID) => Select(db.PaymentMethod, selectedValue, PaymentMethodEnable, PaymentMethodID);
    }
}

namespace WebSite.ViewComponents
{
    /// <summary>The criteria templates, named propertyName. The bidding's criteria tab passes Enable, the wizard isReadOnly
    /// and the chosen value.</summary>
    public class UICBPodiumCriteriaTemplateViewComponent(SinapsisContext db) : SelectViewComponent
    {
        public IViewComponentResult Invoke(bool Enable = true, bool isReadOnly = false, string propertyName = null, Guid value = default)
            => Select(db.PodiumCriteriaTemplate, propertyName, Enable && !isReadOnly, value);
    }

    /// <summary>The award criteria, called with the same two sets of arguments as the templates' list.</summary>
    public class UICBPodiumCriteriaViewComponent(SinapsisContext db) : SelectViewComponent
    {
        public IViewComponentResult Invoke(bool Enable = true, bool isReadOnly = false, string propertyName = null, Guid value = default)
            => Select(db.PodiumCriteria, propertyName, Enable && !isReadOnly, value);
    }
}

namespace WebSite.ViewComponents
{
    /// <summary>The suppliers that offered a product, in the order given (the lowest price first), for one award option.</summary>
    public class UICBSupplierAwardedViewComponent : ViewComponent
    {
        public IViewComponentResult Invoke(bool SupplierEnable, List<BiddingOfferSupplier<Guid>> Data, string Name, Guid DefaultValue)
        {
            var items = new List<SelectListItem> { new SelectListItem("", "") };
            items.AddRange(Data.Select(o => new SelectListItem(o.BiddingSupplier.Supplier.SupplierName + " - " + o.Price.ToString("C"), o.BiddingSupplier.SupplierID.ToString(), o.BiddingSupplier.SupplierID == DefaultValue)));
            return View("~/Views/Shared/Components/Select.cshtml", new SelectComponentModel { Name = Name, Enable = SupplierEnable, Items = items });
        }
    }

    public class UICBAwardChangeReasonViewComponent(SinapsisContext db) : SelectViewComponent
    {
        public IViewComponentResult Invoke(bool ReasonEnable, string Name, Guid DefaultValue) => Select(db.AwardChangeReason, Name, ReasonEnable, DefaultValue);
    }

    /// <summary>The qualities an offered product may have; NameModel is the field's name.</summary>
    public class UICBProductQualityViewComponent(SinapsisContext db) : ViewComponent
    {
        public IViewComponentResult Invoke(string NameModel, Guid Id, bool Enable = true) => View(new ViewModelComponent<ProductQuality<Guid>>
        {
            ListOptions = db.ProductQuality.OrderBy(q => q.ProductQualityValue).ToList(), NameModel = NameModel, Id = Id, Enable = Enable,
        });
    }
}

namespace WebSite.ViewComponents
{
    /// <summary>The customers' addresses, to deliver a purchase order to.</summary>
    public class UICBCustomerAddressViewComponent(SinapsisContext db) : ViewComponent
    {
        public IViewComponentResult Invoke(bool Enable, string Name) => View("~/Views/Shared/Components/Select.cshtml", new SelectComponentModel
        {
            Name = Name, Enable = Enable,
            Items = db.CustomerAddress.OrderBy(a => a.CustomerAddressDescription).AsEnumerable()
                .Select(a => new SelectListItem(a.CustomerAddressDescription + " " + a.AddressNumber, a.CustomerAddressID.ToString())).ToList(),
        });
    }
}
