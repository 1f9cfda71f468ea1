using System;
using System.Collections.Generic;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using WebSite.Models.Extender;

namespace WebSite.Controllers
{
    // A bidding's customers, categories and invited suppliers, and the products in conflict in a mass award.
    public partial class BiddingSystemController
    {
        /// <summary>The model of a bidding's tab. Its views read StatusBidding in two senses: the customers'
        /// grid offers delete while it is true, the categories' grid and the invitation while it is false, so
        /// each tab is given the value that lets it change a bidding that can still be edited.</summary>
        private BiddingViewModel TabModel(Guid id, bool changeWhenTrue)
        {
            // A bidding not saved yet has no rows: its tabs show empty.
            var bidding = Db.Bidding.Include(b => b.BiddingStatus).FirstOrDefault(b => b.BiddingID == id) ?? new Bidding<Guid> { BiddingID = id, BiddingStatus = new BiddingStatus<Guid>() };
            var editable = !(bidding.BiddingStatus.BiddingStatusAward || bidding.BiddingStatus.BiddingStatusClosed);
            ViewBag.Editable = editable;
            return new BiddingViewModel { Domain = bidding, BiddingID = id, Identifier = id, StatusBidding = editable == changeWhenTrue, SubTabVisible = true, MemberShip = Membership.Get(Page) };
        }

        /// <summary>The customers tab: the customers to add, and the bidding's customers.</summary>
        public IActionResult AddCustomer(Guid id, bool visible)
        {
            if (!visible) return ViewComponent("UIMessageNoVisible");
            ViewData["CustomerOptions"] = CustomerOptions(id);
            return PartialView(TabModel(id, true));
        }

        /// <summary>The categories tab: the categories to add, and the bidding's categories.</summary>
        public IActionResult AddCategory(Guid id, bool visible)
        {
            if (!visible) return ViewComponent("UIMessageNoVisible");
            ViewData["CategoryOptions"] = CategoryOptions(id);
            return PartialView(TabModel(id, false));
        }

        /// <summary>The suppliers tab: invite one of the suppliers of the bidding's categories (all of them while it has none).</summary>
        public IActionResult AddSupplier(Guid id, bool visible)
        {
            if (!visible) return ViewComponent("UIMessageNoVisible");
            var model = TabModel(id, false);
            model.ListSupplierByGroup = InvitableSuppliers(id).ToList();
            return PartialView(model);
        }

        private List<SelectListItem> CustomerOptions(Guid id) => Options(Db.Customer
            .Where(c => !Db.BiddingCustomer.Any(b => b.BiddingID == id && b.CustomerID == c.CustomerID)).OrderBy(c => c.CustomerName), c => c.CustomerName, c => c.CustomerID);

        private List<SelectListItem> CategoryOptions(Guid id) => Options(Db.Category
            .Where(c => !Db.BiddingCategory.Any(b => b.BiddingID == id && b.CategoryID == c.CategoryID)).OrderBy(c => c.CategoryName), c => c.CategoryName, c => c.CategoryID);

        /// <summary>A list's options: the rows' text and key.</summary>
        private static List<SelectListItem> Options<T>(IQueryable<T> rows, Func<T, string> text, Func<T, Guid> value)
            => rows.AsEnumerable().Select(r => new SelectListItem(text(r), value(r).ToString())).ToList();

        private IQueryable<Indigo.Sinapsis.Core.Domain.Supplier.Supplier<Guid>> InvitableSuppliers(Guid id)
        {
            var categories = Db.BiddingCategory.Where(c => c.BiddingID == id).Select(c => c.CategoryID);
            return Db.Supplier.Where(s => !categories.Any() || Db.SupplierCategory.Any(c => c.SupplierID == s.SupplierID && categories.Contains(c.CategoryID)))
                .Where(s => !Db.BiddingSupplier.Any(b => b.BiddingID == id && b.SupplierID == s.SupplierID)).OrderBy(s => s.SupplierName);
        }

        public IActionResult GridSupplier(Guid id) => PartialView(TabModel(id, false));

        [HttpPost]
        public IActionResult AddBiddingCustomer(Guid id, Guid CustomerID) => Join(new BiddingCustomer<Guid> { BiddingID = id, CustomerID = CustomerID });

        [HttpPost]
        public IActionResult AddBiddingCategory(Guid id, Guid CategoryID) => Join(new BiddingCategory<Guid> { BiddingID = id, CategoryID = CategoryID });

        [HttpPost]
        public IActionResult AddBiddingSupplier(Guid id, Guid SupplierID) => Join(new BiddingSupplier<Guid> { BiddingID = id, SupplierID = SupplierID });

        private IActionResult Join<T>(T row) where T : class
        {
            Db.Add(row);
            Db.SaveChanges();
            return Json(row);
        }

        public IActionResult ReadCustomer(Guid biddingID, [DataSourceRequest] DataSourceRequest request) => Json(Customers(biddingID).ToDataSourceResult(request));

        public IActionResult ReadCustomerEdit(Guid gridID, [DataSourceRequest] DataSourceRequest request) => Json(Customers(gridID).ToDataSourceResult(request));

        private IQueryable<BiddingCustomer<Guid>> Customers(Guid bidding) => Db.BiddingCustomer.Include(c => c.Customer).Where(c => c.BiddingID == bidding);

        public IActionResult DeleteCustomer([DataSourceRequest] DataSourceRequest request) => Remove<BiddingCustomer<Guid>>(request);

        public IActionResult DeleteCustomerEdit([DataSourceRequest] DataSourceRequest request) => Remove<BiddingCustomer<Guid>>(request);

        public IActionResult ReadCategory(Guid BiddingID, [DataSourceRequest] DataSourceRequest request) => Json(Categories(BiddingID).ToDataSourceResult(request));

        public IActionResult ReadCategoryEdit(Guid BiddingID, [DataSourceRequest] DataSourceRequest request) => Json(Categories(BiddingID).ToDataSourceResult(request));

        private IQueryable<BiddingCategory<Guid>> Categories(Guid bidding) => Db.BiddingCategory.Include(c => c.Category).Where(c => c.BiddingID == bidding);

        public IActionResult DeleteCategory([DataSourceRequest] DataSourceRequest request) => Remove<BiddingCategory<Guid>>(request);

        public IActionResult DeleteCategoryEdit([DataSourceRequest] DataSourceRequest request) => Remove<BiddingCategory<Guid>>(request);

        public IActionResult ReadSupplier(Guid BiddingID, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.BiddingSupplier.Include(s => s.Supplier).Where(s => s.BiddingID == BiddingID).ToDataSourceResult(request));

        public IActionResult DeleteSupplier([DataSourceRequest] DataSourceRequest request) => Remove<BiddingSupplier<Guid>>(request);

        /// <summary>The products of the biddings being awarded that a mass award cannot decide: with hasLockProducts,
        /// those that another user holds; otherwise those whose lowest offer is tied between suppliers.</summary>
        public IActionResult GridConflictsAwardMassive(bool hasLockProducts) => PartialView(new BiddingViewModel { HasLockProducts = hasLockProducts });

        public IActionResult ReadGridConflictsAwardMassive(bool hasLockProducts, [DataSourceRequest] DataSourceRequest request)
        {
            var user = HttpContext.RequestServices.GetRequiredService<IConfiguration>()["Membership:User"];
            var offers = Db.BiddingOfferSupplier.Include(o => o.BiddingProduct).ThenInclude(p => p.Product)
                .Where(o => o.BiddingProduct.Bidding.BiddingStatus.BiddingStatusAward && !o.BiddingProduct.Adjudicado);
            offers = hasLockProducts
                ? offers.Where(o => Db.Concurrence.Any(c => c.BiddingProductID == o.BiddingProductID && c.ConcurrenceUser.ConcurrenceUserName != user))
                : offers.Where(o => Db.BiddingOfferSupplier.Count(x => x.BiddingProductID == o.BiddingProductID
                    && x.Price == Db.BiddingOfferSupplier.Where(y => y.BiddingProductID == o.BiddingProductID).Min(y => y.Price)) > 1
                    && o.Price == Db.BiddingOfferSupplier.Where(y => y.BiddingProductID == o.BiddingProductID).Min(y => y.Price));
            return Json(offers.ToList().ToDataSourceResult(request));
        }
    }
}
