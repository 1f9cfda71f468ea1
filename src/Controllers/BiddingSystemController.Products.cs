/*
 * Serves the products tab of a bidding. Lines gives the bidding's lines, and a line counts as
 * offered when any BiddingOfferSupplier row points at it. Single products are listed by
 * ReadCreateProducts and stored by AddBiddingProduct. For an Excel import, LoadBiddingExcel fills
 * the user's BiddingExcelWork import with Rows and Failed lists, which Work reads and edits until
 * SaveBiddingExcel writes the rows and clears them. Because DeleteProduct checks that import
 * first, pending rows can be removed before they reach the database. The bidding's award criteria
 * are edited at the end, and loading a template replaces them.
 */
using System;
using System.Linq;
using ClosedXML.Excel;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Indigo.Sinapsis.Core.Domain.IFF;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using WebSite.Models.Extender;
using WebSite.Services;

namespace WebSite.Controllers
{
    // A bidding's products: those offered, with their offers and the mass windows, those not offered yet, which are
    // added one by one or from an Excel file, and the bidding's award criteria.
    public partial class BiddingSystemController
    {
        /// <summary>
        /// Read from configuration, so every request uses the same name; it keys the import work
        /// area and the award locks.
        /// </summary>
        private string User => HttpContext.RequestServices.GetRequiredService<IConfiguration>()["Membership:User"];

        /// <summary>
        /// Resolves the current user's import each time it is read.
        /// </summary>
        private BiddingExcelWork.Import Work => HttpContext.RequestServices.GetRequiredService<BiddingExcelWork>().Of(User);

        /// <summary>
        /// Base query for a bidding's lines, with product, category, manufacturer and bidding
        /// loaded for the grids.
        /// </summary>
        private IQueryable<BiddingProduct<Guid>> Lines(Guid bidding) => Db.BiddingProduct.Include(p => p.Bidding).Include(p => p.Product).ThenInclude(p => p.Category)
            .Include(p => p.Manufacturer).Where(p => p.BiddingID == bidding);

        /// <summary>
        /// Shared by the tabs: a hidden tab renders the UIMessageNoVisible component, and a visible
        /// one gets the manufacturer list for its editors.
        /// </summary>
        private IActionResult ProductsTab(Guid id, bool visible, bool changeWhenTrue, string view)
        {
            if (!visible) return ViewComponent("UIMessageNoVisible");
            ViewBag.Manufacturer = Db.Manufacturer.OrderBy(m => m.ManufacturerName).ToList();
            var model = TabModel(id, changeWhenTrue);
            return PartialView(view, model);
        }

        /// <summary>
        /// Renders the tab host with TabModel built with true.
        /// </summary>
        public IActionResult IndexProducts(Guid id) => PartialView(TabModel(id, true));

        /// <summary>The offered products, grouped by award state, with their offers and the mass windows.</summary>
        public IActionResult GridProductsPrincipal(Guid id, bool visible) => ProductsTab(id, visible, true, "GridProductsPrincipal");

        /// <summary>
        /// Only lines with at least one offer; the Any runs as a subquery in the same database
        /// query.
        /// </summary>
        public IActionResult ReadBidding(Guid Identifier, [DataSourceRequest] DataSourceRequest request)
            => Json(Lines(Identifier).Where(p => Db.BiddingOfferSupplier.Any(o => o.BiddingProductID == p.BiddingProductID)).ToDataSourceResult(request));

        /// <summary>A product's offers from the suppliers.</summary>
        public IActionResult GridProductDetail(Guid BiddingID, Guid ProductID, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.BiddingOfferSupplier.Include(o => o.BiddingSupplier).ThenInclude(s => s.Supplier).Include(o => o.AwardedOption)
                .Where(o => o.BiddingProduct.BiddingID == BiddingID && o.BiddingProduct.ProductID == ProductID).OrderBy(o => o.Price).ToDataSourceResult(request));

        /// <summary>Changes the quantity asked of an offered product.</summary>
        [HttpPost]
        public IActionResult UpdateQuantityProduct(Guid id, decimal quantity)
        {
            // Zero and negative quantities are refused before the line is read.
            if (quantity <= 0) return BadRequest(new { Message = "La cantidad debe ser mayor que cero." });
            Db.BiddingProduct.Find(id).BiddingProductQuantity = quantity;
            Db.SaveChanges();
            return Json(new { Updated = true });
        }

        /// <summary>The products that no supplier has offered yet.</summary>
        public IActionResult GridProductsinoferta(Guid id, bool visible) => ProductsTab(id, visible, true, "GridProductsinoferta");

        public IActionResult ReadBiddingNOT(Guid biddingID, [DataSourceRequest] DataSourceRequest request)
        {
            // The grid sorts by ProductSKU, a column of the line's product, so the sort is renamed
            // to the path Product.ProductSKU before the query is built.
            foreach (var sort in request.Sorts.Where(s => s.Member == "ProductSKU")) sort.Member = "Product.ProductSKU";
            // The complement of ReadBidding: lines with no offer at all.
            return Json(Lines(biddingID).Where(p => !Db.BiddingOfferSupplier.Any(o => o.BiddingProductID == p.BiddingProductID)).ToDataSourceResult(request));
        }

        /// <summary>Saves a not offered product's row as edited inline (the delivery date comes as getFecha sends it).</summary>
        [HttpPost]
        public IActionResult UpdateProductNotOffered([DataSourceRequest] DataSourceRequest request, BiddingProduct<Guid> line)
        {
            // Only the inline-editable fields are copied onto the stored line; the bidding and
            // product stay as stored.
            var stored = Db.BiddingProduct.Find(line.BiddingProductID);
            stored.BiddingProductQuantity = line.BiddingProductQuantity;
            stored.BiddingProductDeliveryDate = line.BiddingProductDeliveryDate;
            stored.ManufacturerRequired = line.ManufacturerRequired;
            stored.ManufacturerID = line.ManufacturerID;
            // A null comment is stored as an empty string.
            stored.BiddingProductComment = line.BiddingProductComment ?? "";
            Db.SaveChanges();
            // Answers with the line read back with its navigations, so the grid row shows the
            // saved values.
            return Json(Lines(stored.BiddingID).Where(p => p.BiddingProductID == stored.BiddingProductID).ToDataSourceResult(request));
        }

        /// <summary>Removes a product from the bidding, or a row from the Excel import not added yet.</summary>
        [HttpPost]
        public IActionResult DeleteProduct([DataSourceRequest] DataSourceRequest request)
        {
            // An ID that does not parse becomes Guid.Empty, which matches no pending row and falls
            // through to the database delete.
            var key = Guid.TryParse(Request.Form["BiddingProductID"], out var id) ? id : Guid.Empty;
            // A pending import row has its own fresh Guid, so a match means the row is only in
            // memory and nothing is deleted from the database.
            if (Work.Rows.RemoveAll(r => r.BiddingProductID == key) > 0) return Json(new DataSourceResult());
            return Remove<BiddingProduct<Guid>>(request);
        }

        /// <summary>The window that adds one product: the products not in the bidding yet.</summary>
        public IActionResult AddProduct(Guid id)
        {
            // Manufacturers for the editors of the add window.
            ViewBag.Manufacturer = Db.Manufacturer.OrderBy(m => m.ManufacturerName).ToList();
            return PartialView(new BiddingProductViewModel { Identifier = id, MemberShip = Membership.Get(Page) });
        }

        /// <summary>One row for each product not in the bidding, keyed by the product, delivered by the bidding's close.</summary>
        public IActionResult ReadCreateProducts(Guid identifierBidding, [DataSourceRequest] DataSourceRequest request)
        {
            // Same sort rename as ReadBiddingNOT.
            foreach (var sort in request.Sorts.Where(s => s.Member == "ProductSKU")) sort.Member = "Product.ProductSKU";
            // Cast to nullable so an unknown bidding gives a null delivery date rather than a
            // default date.
            var delivery = Db.Bidding.Where(b => b.BiddingID == identifierBidding).Select(b => (DateTime?)b.BiddingEndDate).FirstOrDefault();
            // Active products not yet in the bidding; BiddingProductID is set to the product's ID
            // so each row has a unique key, with quantity 1 by default.
            return Json(Db.Product.Where(p => p.ProductState && !Db.BiddingProduct.Any(b => b.BiddingID == identifierBidding && b.ProductID == p.ProductID))
                .Select(p => new BiddingProduct<Guid> { BiddingProductID = p.ProductID, BiddingID = identifierBidding, ProductID = p.ProductID, Product = p, BiddingProductQuantity = 1, BiddingProductDeliveryDate = delivery })
                .ToDataSourceResult(request));
        }

        /// <summary>
        /// Stores the row picked from ReadCreateProducts as a new line of the bidding.
        /// </summary>
        [HttpPost]
        public IActionResult AddBiddingProduct(BiddingProduct<Guid> line)
        {
            if (line.BiddingProductQuantity <= 0) return BadRequest(new { Message = "La cantidad debe ser mayor que cero." });
            // The posted ID is the product's row key, so it is reset and the new line gets its own
            // key on Add.
            line.BiddingProductID = Guid.Empty;
            line.BiddingProductComment ??= "";
            // Without a date, the bidding's end date is used; it stays null when the bidding is
            // not found.
            line.BiddingProductDeliveryDate ??= Db.Bidding.Find(line.BiddingID)?.BiddingEndDate;
            // The posted navigations are dropped so Add inserts only the line and not copies of
            // the product and bidding.
            line.Product = null;
            line.Bidding = null;
            Db.Add(line);
            Db.SaveChanges();
            // Answers with the key given to the new line.
            return Json(new { line.BiddingProductID });
        }

        /// <summary>The window of the Excel import: the file, the rows it gave and those that failed.</summary>
        public IActionResult ImportProducts(Guid id)
        {
            // Manufacturers for the editors of the import grid.
            ViewBag.Manufacturer = Db.Manufacturer.OrderBy(m => m.ManufacturerName).ToList();
            return PartialView(new BiddingViewModel { BiddingID = id, Identifier = id, MemberShip = Membership.Get(Page), Error = true });
        }

        /// <summary>Reads the file's rows (SKU, quantity, delivery date, comment): a row whose SKU is a product not in the
        /// bidding yet waits in the import; any other row is listed as failed with its reason.</summary>
        [HttpPost]
        public IActionResult LoadBiddingExcel(Guid id, IFormFile files)
        {
            // A file that cannot be opened, or no file at all, is answered with the message below.
            XLWorkbook book;
            try
            {
                book = new XLWorkbook(files.OpenReadStream());
            }
            catch (Exception)
            {
                return BadRequest("El archivo no es un libro de Excel (.xlsx).");
            }
            // Start begins the user's import for this bidding; the rows below go into it.
            var import = HttpContext.RequestServices.GetRequiredService<BiddingExcelWork>().Start(User, id);
            // Reads the first worksheet's used rows and skips the first one as the header; the
            // workbook is disposed after the loop.
            using (book)
                foreach (var row in book.Worksheet(1).RowsUsed().Skip(1))
                {
                    // Column 1 holds the SKU and is trimmed before the lookup.
                    var sku = row.Cell(1).GetString().Trim();
                    var product = Db.Product.Include(p => p.Category).FirstOrDefault(p => p.ProductSKU == sku);
                    // Each row gets a fresh Guid as its key; an unknown SKU gets an unsaved
                    // Product carrying only the SKU so the failed grid can show it.
                    var line = new BiddingProduct<Guid> { BiddingProductID = Guid.NewGuid(), BiddingID = id, Product = product ?? new Indigo.Sinapsis.Core.Domain.Product.Product<Guid> { ProductSKU = sku },
                        BiddingProductComment = row.Cell(4).GetString() };
                    // A missing or non-numeric quantity becomes 0, which fails the quantity check
                    // below.
                    var quantity = row.Cell(2).TryGetValue(out decimal q) ? q : 0;
                    // Reasons are tried in order: unknown product, product already in the bidding
                    // or earlier in this import, bad quantity. Example: a SKU on two rows keeps
                    // the first and fails the second as already in the bidding.
                    var reason = product == null ? "El producto no existe."
                        : Db.BiddingProduct.Any(b => b.BiddingID == id && b.ProductID == product.ProductID) || import.Rows.Any(r => r.ProductID == product.ProductID) ? "El producto ya está en la licitación."
                        : quantity <= 0 ? "La cantidad no es válida." : null;
                    if (reason != null)
                    {
                        // The comment becomes the reason prefixed with the sheet row, for example
                        // "Fila 7: El producto no existe.".
                        line.BiddingProductComment = "Fila " + row.RowNumber() + ": " + reason;
                        import.Failed.Add(line);
                        continue;
                    }
                    line.ProductID = product.ProductID;
                    line.BiddingProductQuantity = quantity;
                    // Column 3 is used when it reads as a date; otherwise the bidding's end date
                    // is used.
                    line.BiddingProductDeliveryDate = row.Cell(3).TryGetValue(out DateTime date) ? date : Db.Bidding.Find(id).BiddingEndDate;
                    import.Rows.Add(line);
                }
            // Answers with the current sizes of the import's two lists.
            return Json(new { Rows = import.Rows.Count, Failed = import.Failed.Count });
        }

        /// <summary>
        /// Reads the pending rows from the work area in memory.
        /// </summary>
        public IActionResult ReadBiddingExcel([DataSourceRequest] DataSourceRequest request) => Json(Work.Rows.ToDataSourceResult(request));

        /// <summary>
        /// Reads the failed rows, with their reasons in the comment.
        /// </summary>
        public IActionResult ReadBiddingExcelError([DataSourceRequest] DataSourceRequest request) => Json(Work.Failed.ToDataSourceResult(request));

        /// <summary>Edits an imported row before it is added.</summary>
        [HttpPost]
        public IActionResult UpdateBiddingWorkData([DataSourceRequest] DataSourceRequest request, BiddingProduct<Guid> line)
        {
            // Matched on the posted Identifier; First throws when no pending row has that key.
            var row = Work.Rows.First(r => r.BiddingProductID == line.Identifier);
            row.BiddingProductQuantity = line.BiddingProductQuantity;
            row.BiddingProductDeliveryDate = line.BiddingProductDeliveryDate;
            row.ManufacturerRequired = line.ManufacturerRequired;
            row.ManufacturerID = line.ManufacturerID;
            // A null comment is kept here and becomes an empty string only when saved.
            row.BiddingProductComment = line.BiddingProductComment;
            return Json(new[] { row }.ToDataSourceResult(request));
        }

        /// <summary>Adds the import's rows to the bidding.</summary>
        [HttpPost]
        public IActionResult SaveBiddingExcel(Guid id)
        {
            // Read once, so the add, the count and the clear all work on the same import.
            var work = Work;
            // The filter tests the import's own bidding, so either every pending row is added or
            // none; each row gets a new key and an empty comment for null.
            foreach (var row in work.Rows.Where(r => work.BiddingID == id))
                Db.Add(new BiddingProduct<Guid> { BiddingID = id, ProductID = row.ProductID, BiddingProductQuantity = row.BiddingProductQuantity, BiddingProductDeliveryDate = row.BiddingProductDeliveryDate,
                    ManufacturerRequired = row.ManufacturerRequired, ManufacturerID = row.ManufacturerID, BiddingProductComment = row.BiddingProductComment ?? "" });
            // All pending rows are inserted in one save.
            Db.SaveChanges();
            var added = work.Rows.Count;
            // The pending rows are emptied after the save so a repeated call cannot add them
            // twice; the failed rows remain.
            work.Rows.Clear();
            return Json(new { Added = added });
        }

        /// <summary>One offer's detail: the supplier, its price and the quantity.</summary>
        public IActionResult ProductDetail(Guid id)
        {
            // First throws for an unknown offer.
            var offer = Db.BiddingOfferSupplier.Include(o => o.BiddingSupplier).ThenInclude(s => s.Supplier).Include(o => o.ProductSupplierProduct)
                .Include(o => o.BiddingProduct).First(o => o.BiddingOfferSupplierID == id);
            return PartialView(new BiddingOfferSupplierViewModel { Domain = offer, BiddingID = offer.BiddingProduct.BiddingID, ProductID = offer.BiddingProduct.ProductID, MemberShip = Membership.Get(Page) });
        }

        // The award criteria of a bidding.
        public IActionResult AddPodiumCriteria(Guid id, bool visible)
        {
            // Same visibility rule as the product tabs.
            if (!visible) return ViewComponent("UIMessageNoVisible");
            // TabModel is built with false for this tab.
            return PartialView(TabModel(id, false));
        }

        /// <summary>
        /// The bidding's criteria with their PodiumCriteria loaded for the grid.
        /// </summary>
        public IActionResult ReadPodiumCriteriaEdit(Guid biddingID, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.BiddingPodiumCriteria.Include(c => c.PodiumCriteria).Where(c => c.BiddingID == biddingID).ToDataSourceResult(request));

        [HttpPost]
        public IActionResult UpdatePodiumCriteria([DataSourceRequest] DataSourceRequest request, BiddingPodiumCriteria<Guid> criteria)
        {
            // Only the weight and the two tie-break flags change; the criterion itself stays.
            var stored = Db.BiddingPodiumCriteria.Find(criteria.BiddingPodiumCriteriaID);
            stored.BiddingPodiumCriteriaWeight = criteria.BiddingPodiumCriteriaWeight;
            stored.BiddingPodiumCriteriaFirstUnequal = criteria.BiddingPodiumCriteriaFirstUnequal;
            stored.BiddingPodiumCriteriaSecondUnequal = criteria.BiddingPodiumCriteriaSecondUnequal;
            Db.SaveChanges();
            return Json(new[] { stored }.ToDataSourceResult(request));
        }

        /// <summary>Adds one criterion with its weight and tie-break flags; a criterion is in a bidding once.</summary>
        [HttpPost]
        public IActionResult AddBiddingPodiumCriteria(Guid id, BiddingPodiumCriteria<Guid> criteria)
        {
            // A criterion may appear once per bidding; a repeat is refused before any change.
            if (Db.BiddingPodiumCriteria.Any(c => c.BiddingID == id && c.PodiumCriteriaID == criteria.PodiumCriteriaID))
                return BadRequest(new { Message = "El criterio ya está en la licitación." });
            // The key is reset and the bidding comes from the route, so the posted values cannot
            // point elsewhere.
            criteria.BiddingPodiumCriteriaID = Guid.Empty;
            criteria.BiddingID = id;
            return Join(criteria);
        }

        /// <summary>Puts a template's criteria into the bidding, in place of those it had.</summary>
        [HttpPost]
        public IActionResult LoadPodiumCriteriaTemplate(Guid id, Guid PodiumCriteriaTemplateID)
        {
            // The old criteria are removed and the template's are added in one save, so the swap
            // is stored as a whole.
            Db.BiddingPodiumCriteria.RemoveRange(Db.BiddingPodiumCriteria.Where(c => c.BiddingID == id));
            // Each template row gives its criterion, weight and both tie-break flags.
            foreach (var row in Db.TemplatePodiumCriteriaTemplate.Where(t => t.PodiumCriteriaTemplateID == PodiumCriteriaTemplateID).ToList())
                Db.Add(new BiddingPodiumCriteria<Guid> { BiddingID = id, PodiumCriteriaID = row.PodiumCriteriaID, BiddingPodiumCriteriaWeight = row.TemplatePodiumCriteriaTemplateWeight,
                    BiddingPodiumCriteriaFirstUnequal = row.TemplatePodiumCriteriaTemplateFirstUnequal, BiddingPodiumCriteriaSecondUnequal = row.TemplatePodiumCriteriaTemplateSecondUnequal });
            Db.SaveChanges();
            // Answers with the number of criteria the bidding has after the save.
            return Json(new { Loaded = Db.BiddingPodiumCriteria.Count(c => c.BiddingID == id) });
        }

        /// <summary>
        /// Deletes one criterion row through Remove.
        /// </summary>
        [HttpPost]
        public IActionResult DeletePodiumCriteria([DataSourceRequest] DataSourceRequest request) => Remove<BiddingPodiumCriteria<Guid>>(request);
    }
}
