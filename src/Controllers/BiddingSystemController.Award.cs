/*
 * Handles the award of one bidding product line. AwardProduct loads the line's offers by ascending
 * price and records a Concurrence row for the current user unless another user already holds one.
 * ReleaseAward and SaveAward delete those rows, and SaveAward refuses to run while another user
 * holds the line. SaveAward maps the three chosen suppliers to award options 1 to 3 and marks the
 * line awarded; EnableProduct undoes that. GridOffer, ReadGridOffer and UpdateProductQuality show
 * the offers and change their quality. The Concurrence table is the shared state, keyed by the
 * bidding product ID and the configured user name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using WebSite.Models.Extender;

namespace WebSite.Controllers
{
    // The award of one product of a bidding: its offers, their quality, and options 1 to 3, while the user holds the product.
    public partial class BiddingSystemController
    {
        /// <summary>
        /// Base query with the supplier, option, quality, bidding and manufacturer graph; every
        /// offer read in this file starts here.
        /// </summary>
        private IQueryable<BiddingOfferSupplier<Guid>> Offers() => Db.BiddingOfferSupplier
            .Include(o => o.BiddingSupplier).ThenInclude(s => s.Supplier).Include(o => o.AwardedOption).Include(o => o.ProductSupplierProduct).ThenInclude(p => p.ProductQuality)
            .Include(o => o.BiddingProduct).ThenInclude(p => p.Bidding).Include(o => o.BiddingProduct).ThenInclude(p => p.Manufacturer);

        /// <summary>
        /// An offer belongs to a product of a bidding through its BiddingProduct, so both IDs are
        /// matched on that line.
        /// </summary>
        private IQueryable<BiddingOfferSupplier<Guid>> Offers(Guid bidding, Guid product) => Offers()
            .Where(o => o.BiddingProduct.BiddingID == bidding && o.BiddingProduct.ProductID == product);

        /// <summary>
        /// Single throws when the bidding has no line for the product, so the actions using it fail
        /// rather than act on nothing.
        /// </summary>
        private BiddingProduct<Guid> Line(Guid bidding, Guid product) => Db.BiddingProduct.Single(p => p.BiddingID == bidding && p.ProductID == product);

        /// <summary>The lock on the product held by another user, if any.</summary>
        private Concurrence<Guid> HeldByOther(Guid line) => Db.Concurrence.Include(c => c.ConcurrenceUser)
            .FirstOrDefault(c => c.BiddingProductID == line && c.ConcurrenceUser.ConcurrenceUserName != User);

        /// <summary>The award page: locks the product for the user, unless another user holds it (then it shows who).</summary>
        public IActionResult AwardProduct(Guid BiddingID, Guid ProductID)
        {
            // The line supplies BiddingProductID, which is the key of the lock rows.
            var line = Line(BiddingID, ProductID);
            // Sorted by ascending price, so the cheapest offer comes first in the list the view
            // gets.
            var offers = Offers(BiddingID, ProductID).Include(o => o.BiddingSupplier).ThenInclude(s => s.Bidding).ThenInclude(b => b.BiddingStatus)
                .Include(o => o.BiddingProduct).ThenInclude(p => p.Product).ThenInclude(p => p.Category).Include(o => o.AwardChangeReason).OrderBy(o => o.Price).ToList();
            // A lock row owned by the current user does not count as held, so reopening the page
            // renews the user's own hold.
            var held = HeldByOther(line.BiddingProductID);
            if (held == null)
            {
                // Reuses the user's ConcurrenceUser row or creates one; a new one is inserted
                // through the lock's navigation on save.
                var user = Db.ConcurrenceUser.FirstOrDefault(u => u.ConcurrenceUserName == User) ?? new ConcurrenceUser<Guid> { ConcurrenceUserName = User };
                // Clears every earlier lock on the line first, so after the save the line has
                // exactly one lock, dated now.
                Db.Concurrence.RemoveRange(Db.Concurrence.Where(c => c.BiddingProductID == line.BiddingProductID));
                held = new Concurrence<Guid> { BiddingProductID = line.BiddingProductID, ConcurrenceDate = DateTime.Now, ConcurrenceUser = user };
                Db.Add(held);
                Db.SaveChanges();
            }
            // Supplier of the offer holding the given option order, or Guid.Empty when no offer
            // holds it.
            Guid Option(int order) => offers.Where(o => o.AwardedOption?.AwardedOptionOrder == order).Select(o => o.BiddingSupplier.SupplierID).FirstOrDefault();
            // The option 1 offer, or else the cheapest; First throws when the product has no
            // offers.
            var domain = offers.FirstOrDefault(o => o.AwardedOption?.AwardedOptionOrder == 1) ?? offers.First();
            // The most recent option 1 award of this product in any other bidding, by bidding end
            // date, used for the last-purchase fields.
            var last = Db.BiddingOfferSupplier.Include(o => o.BiddingSupplier).ThenInclude(s => s.Supplier).Include(o => o.Manufacturer)
                .Where(o => o.BiddingProduct.ProductID == ProductID && o.BiddingProduct.BiddingID != BiddingID && o.AwardedOption.AwardedOptionOrder == 1)
                .OrderByDescending(o => o.BiddingProduct.Bidding.BiddingEndDate).FirstOrDefault();
            // The values are set on the loaded product only for the view, since no SaveChanges
            // follows in this method; all four are null when there is no earlier award.
            var product = domain.BiddingProduct.Product;
            (product.LastSupplier, product.LastPrice, product.LastQuantity, product.LastBrand) = (last?.BiddingSupplier.Supplier.SupplierName, last?.Price, last?.Quantity, last?.Manufacturer?.ManufacturerName);
            // LockConcurrence is true only when the lock belongs to another user, and the view
            // gets that lock to show who holds it.
            return PartialView(new BiddingOfferSupplierViewModel
            {
                Domain = domain, BiddingID = BiddingID, ProductID = ProductID, BiddingProductID = line.BiddingProductID, BOSList = offers,
                AwardedOption1 = Option(1), AwardedOption2 = Option(2), AwardedOption3 = Option(3),
                LockConcurrence = held.ConcurrenceUser.ConcurrenceUserName != User, Concurrence = held, UserAD = User, MemberShip = Membership.Get(Page),
            });
        }

        /// <summary>Gives up the user's hold on the product.</summary>
        [HttpPost]
        public IActionResult ReleaseAward(Guid id)
        {
            // Deletes only the current user's lock, so another user's hold survives; the answer is
            // the same when there was nothing to release.
            Db.Concurrence.RemoveRange(Db.Concurrence.Where(c => c.BiddingProductID == id && c.ConcurrenceUser.ConcurrenceUserName == User));
            Db.SaveChanges();
            return Json(new { Released = true });
        }

        /// <summary>Stores options 1 to 3 (option 1 awards the product). Awarding option 1 to another supplier than the
        /// lowest price takes a reason. The user's hold on the product ends.</summary>
        [HttpPost]
        public IActionResult SaveAward(Guid BiddingID, Guid ProductID, Guid SupplierIDOption1, Guid SupplierIDOption2, Guid SupplierIDOption3, Guid? AwardChangeReasonID, string AwardChangeComment)
        {
            var line = Line(BiddingID, ProductID);
            // Refuses the save while another user holds the line; the caller's own lock does not
            // block it.
            if (HeldByOther(line.BiddingProductID) != null) return BadRequest(new { Message = "Otro usuario tiene el producto en uso." });
            // Ascending price, so offers[0] is the lowest-price offer used for the change check.
            var offers = Offers(BiddingID, ProductID).OrderBy(o => o.Price).ToList();
            // Option 1 must be the supplier of one of the offers; with no offers All is true, so
            // the request stops here before offers[0] is read.
            if (offers.All(o => o.BiddingSupplier.SupplierID != SupplierIDOption1)) return BadRequest(new { Message = "Elija el proveedor de la opción 1." });
            // Example: offers A at 10 and B at 12; option 1 = B makes changed true, so a reason is
            // required, while option 1 = A needs none.
            var changed = offers[0].BiddingSupplier.SupplierID != SupplierIDOption1;
            if (changed && AwardChangeReasonID == null) return BadRequest(new { Message = "Indique el motivo del cambio de adjudicación." });
            // Maps each option order to its option ID; a missing order among 1 to 3 throws at
            // options[order].
            var options = Db.AwardedOption.ToDictionary(o => o.AwardedOptionOrder, o => o.AwardedOptionID);
            var chosen = new[] { SupplierIDOption1, SupplierIDOption2, SupplierIDOption3 };
            foreach (var offer in offers)
            {
                // IndexOf gives 0 to 2 or -1, so order is 1 to 3, or 0 for an offer not chosen.
                // Example: chosen = {A, B, C} gives B order 2. A supplier chosen twice takes its
                // first position.
                var order = Array.IndexOf(chosen, offer.BiddingSupplier.SupplierID) + 1;
                // An unchosen offer loses any option it held before.
                offer.AwardedOptionID = order > 0 ? options[order] : null;
                (offer.AwardChangeReasonID, offer.AwardChangeComment) = order == 1 && changed ? (AwardChangeReasonID, AwardChangeComment) : (null, null);
            }
            // Also ends the user's hold on the line: every lock row is removed in the same save as
            // the options.
            line.Adjudicado = true;
            Db.Concurrence.RemoveRange(Db.Concurrence.Where(c => c.BiddingProductID == line.BiddingProductID));
            Db.SaveChanges();
            return Json(new { Awarded = true });
        }

        /// <summary>The product's offers, whose quality may be changed while the bidding is being awarded and the user holds it.</summary>
        public IActionResult GridOffer(Guid BiddingID, Guid ProductID)
        {
            // Single throws for an unknown pair; the status is loaded for the edit flag.
            var line = Db.BiddingProduct.Include(p => p.Bidding).ThenInclude(b => b.BiddingStatus).Single(p => p.BiddingID == BiddingID && p.ProductID == ProductID);
            // Quality can be edited only when the bidding's status is the award status;
            // LockConcurrence shows whether another user holds the line.
            return PartialView(new BiddingOfferSupplierViewModel
            {
                BiddingID = BiddingID, ProductID = ProductID, BiddingProductID = line.BiddingProductID, MemberShip = Membership.Get(Page),
                LockConcurrence = HeldByOther(line.BiddingProductID) != null, EnableToEditBiddingStatus = line.Bidding.BiddingStatus.BiddingStatusAward,
            });
        }

        /// <summary>
        /// The offers by price go through Shown and are then paged, sorted and filtered in memory
        /// by ToDataSourceResult.
        /// </summary>
        public IActionResult ReadGridOffer(Guid BiddingID, Guid ProductID, [DataSourceRequest] DataSourceRequest request)
            => Json(Shown(Offers(BiddingID, ProductID).Include(o => o.BiddingProduct).ThenInclude(p => p.Product).OrderBy(o => o.Price).ToList()).ToDataSourceResult(request));

        /// <summary>Saves the quality chosen for each changed offer (the batch the grid posts as models[i]) and answers them in that order.</summary>
        [HttpPost]
        public IActionResult UpdateProductQuality([DataSourceRequest] DataSourceRequest request)
        {
            // Rows are read from index 0 up to the first missing models[i].BiddingOfferSupplierID,
            // so a gap in the indexes ends the batch.
            var saved = new List<BiddingOfferSupplier<Guid>>();
            for (var i = 0; Request.Form.ContainsKey($"models[{i}].BiddingOfferSupplierID"); i++)
            {
                var prefix = $"models[{i}].ProductSupplierProduct.ProductQuality";
                // The quality may come as the flat field or as its ProductQualityValue sub-field;
                // a missing flat field casts to null, so the sub-field is used.
                var value = (string)Request.Form[prefix] ?? Request.Form[prefix + ".ProductQualityValue"];
                var quality = Db.ProductQuality.FirstOrDefault(q => q.ProductQualityValue == value);
                // Guid.Parse throws on an ID that is not a Guid, which aborts the whole batch
                // before anything is saved.
                var offer = Db.BiddingOfferSupplier.Find(Guid.Parse(Request.Form[$"models[{i}].BiddingOfferSupplierID"]));
                // An unknown quality only adds a model error; the other rows of the batch are
                // still processed and saved.
                if (quality == null) ModelState.AddModelError("", "La calidad " + value + " no existe.");
                else if (Quality(offer, value)) saved.Add(offer);
            }
            // A single save covers every row the loop changed.
            Db.SaveChanges();
            var ids = saved.Select(o => o.BiddingOfferSupplierID).ToList();
            // The saved offers are reloaded with their full graph and put back in batch order in
            // memory, because IndexOf on a list runs after AsEnumerable; model errors go back with
            // them.
            return Json(Shown(Offers().Where(o => ids.Contains(o.BiddingOfferSupplierID)).AsEnumerable().OrderBy(o => ids.IndexOf(o.BiddingOfferSupplierID)).ToList()).ToDataSourceResult(request, ModelState));
        }

        /// <summary>Opens the product to a new award: its options are cleared.</summary>
        [HttpPost]
        public IActionResult EnableProduct(Guid id)
        {
            // Find returns the line by key; the award flag is cleared before the options so the
            // product shows as open.
            var line = Db.BiddingProduct.Find(id);
            line.Adjudicado = false;
            // Every offer of the line loses its option, so AwardProduct then falls back to the
            // cheapest offer.
            foreach (var offer in Db.BiddingOfferSupplier.Where(o => o.BiddingProductID == id)) offer.AwardedOptionID = null;
            Db.SaveChanges();
            return Json(new { Enabled = true });
        }
    }
}
