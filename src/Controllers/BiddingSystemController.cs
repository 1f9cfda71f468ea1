/*
 * Serves the bidding list, the bidding page with its header form, and the header's actions. The
 * constructor passes the context and membership to DataController and keeps the mail service and
 * configuration for the exports and notices. Biddings and ReadViewBidding list and filter the
 * biddings; Index opens one or a blank form, and SaveBidding inserts or updates it.
 * GenerateContract makes one contract per supplier holding option 1 awards, and FinishBidding
 * closes the bidding only once contracts exist. Feature reads the company switches that turn the
 * automatic code on.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Mail;
using ClosedXML.Excel;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Indigo.Sinapsis.Core.Domain.Contract;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using WebSite.Data;
using WebSite.Models.Extender;
using WebSite.Services;
using WebSite.Services.Email;

namespace WebSite.Controllers
{
    /// <summary>The biddings: their list, the bidding page with its header form and tabs, and what the header's buttons do.</summary>
    public partial class BiddingSystemController(SinapsisContext db, MembershipService membership, EmailService email, IConfiguration configuration) : DataController(db, membership)
    {
        /// <summary>
        /// The key passed to Membership.Get for every view model of this controller.
        /// </summary>
        private const string Page = "BiddingSystem";

        /// <summary>
        /// Base query with the lookups the list and header show.
        /// </summary>
        private IQueryable<Bidding<Guid>> WithHeader => Db.Bidding.Include(b => b.BiddingStatus).Include(b => b.Currency).Include(b => b.PurchaseMethod).Include(b => b.PaymentMethod);

        /// <summary>A company switch (FeatureConfiguration) that is on.</summary>
        private bool Feature(string name) => Db.FeatureConfigurationCompany.Any(f => f.FeatureConfiguration.FeatureConfigurationName == name && f.FeatureConfigurationCompanyValue == "true");

        /// <summary>The biddings of a status and a category, to open one.</summary>
        public IActionResult Biddings(Guid? BiddingStatusID, Guid? CategoryID)
        {
            // An absent filter becomes Guid.Empty, which ReadViewBidding reads as no filter.
            ViewBag.Title = "Licitaciones";
            ViewBag.Statuses = Db.BiddingStatus.OrderBy(s => s.BiddingStatusOrder).ToList();
            ViewBag.Categories = Db.Category.OrderBy(c => c.CategoryName).ToList();
            return View(new BiddingViewModel { MemberShip = Membership.Get(Page), BiddingStatusID = BiddingStatusID ?? Guid.Empty, CategoryID = CategoryID ?? Guid.Empty });
        }

        /// <summary>Biddings of the given status and category; an empty one does not filter.</summary>
        public IActionResult ReadViewBidding(Guid BiddingStatusID, Guid CategoryID, [DataSourceRequest] DataSourceRequest request)
        {
            // An empty status or category skips its test; the category matches through the
            // bidding's BiddingCategory link rows.
            var biddings = WithHeader.Where(b => BiddingStatusID == Guid.Empty || b.BiddingStatusID == BiddingStatusID)
                .Where(b => CategoryID == Guid.Empty || Db.BiddingCategory.Any(c => c.BiddingID == b.BiddingID && c.CategoryID == CategoryID));
            return Json(biddings.ToDataSourceResult(request));
        }

        /// <summary>The bidding page; without an id, a new bidding's header form.</summary>
        public IActionResult Index(Guid? id)
        {
            // No ID opens a blank form, and an ID with no bidding answers 404.
            var bidding = id == null ? null : WithHeader.FirstOrDefault(b => b.BiddingID == id);
            if (id != null && bidding == null) return NotFound();
            // A new bidding starts today and closes 30 days later by default.
            bidding ??= new Bidding<Guid> { BiddingStartDate = DateTime.Today, BiddingEndDate = DateTime.Today.AddDays(30) };
            var statuses = Db.BiddingStatus.OrderBy(s => s.BiddingStatusOrder).ToList();
            // StatusBidding is true for a new bidding or one whose status is neither award nor
            // closed, and BiddingCodeAut is the stored code or the next automatic one.
            var model = new BiddingViewModel
            {
                Domain = bidding,
                Identifier = bidding.BiddingID,
                BiddingID = bidding.BiddingID,
                StatusBidding = bidding.BiddingStatus == null || !(bidding.BiddingStatus.BiddingStatusAward || bidding.BiddingStatus.BiddingStatusClosed),
                auto_code = Feature("Código automático"),
                BiddingCodeAut = bidding.BiddingCode ?? NextCode(),
                lstbiddingstatus = statuses,
                HasContracts = Db.Contract.Any(c => c.BiddingID == bidding.BiddingID),
                CompanyType = Feature("Clientes"),
                MemberShip = Membership.Get(Page),
                MemberShipAddBidding = Membership.Get(Page),
                MemberShipAux = Membership.Get(Page),
            };
            return View(model);
        }

        /// <summary>
        /// The number is the count of all biddings plus one, padded to four digits, for example 41
        /// stored biddings give "LIC-" + year + "-0042"; since deleted rows lower the count, a code
        /// can repeat and SaveBidding then refuses it.
        /// </summary>
        private string NextCode() => "LIC-" + DateTime.Today.Year + "-" + (Db.Bidding.Count() + 1).ToString("0000");

        /// <summary>Saves the header: a new bidding (with the code typed, or the next automatic one) or an update.</summary>
        [HttpPost]
        public IActionResult SaveBidding(Bidding<Guid> bidding)
        {
            // A name is required, and the end date may equal the start date but not come before
            // it.
            if (string.IsNullOrWhiteSpace(bidding.BiddingName) || bidding.BiddingEndDate < bidding.BiddingStartDate)
                return BadRequest(new { Message = "El nombre es requerido y la fecha de cierre no puede ser anterior a la de inicio." });
            // With the switch on, a new bidding always takes the next automatic code in place of
            // any typed one; an existing bidding keeps its code.
            if (Feature("Código automático") && bidding.BiddingID == Guid.Empty) bidding.BiddingCode = NextCode();
            // The code must be present and unused by any other bidding; the bidding's own ID is
            // excluded so an update keeps its code.
            if (string.IsNullOrWhiteSpace(bidding.BiddingCode) || Db.Bidding.Any(b => b.BiddingCode == bidding.BiddingCode && b.BiddingID != bidding.BiddingID))
                return BadRequest(new { Message = "El código de la licitación falta o ya existe." });
            // An empty ID inserts the bidding; otherwise Update marks every field modified, so the
            // posted header replaces the stored one.
            if (bidding.BiddingID == Guid.Empty) Db.Add(bidding);
            else Db.Update(bidding);
            Db.SaveChanges();
            // Answers with the key and the code, which may be the automatic one.
            return Json(new { bidding.BiddingID, bidding.BiddingCode });
        }

        /// <summary>Sends the bidding, its header and products, as an Excel file by mail to the user.</summary>
        [HttpPost]
        public IActionResult ExportBidding(Guid id)
        {
            // First throws for an unknown bidding.
            var bidding = WithHeader.First(b => b.BiddingID == id);
            using var book = new XLWorkbook();
            var sheet = book.AddWorksheet("Licitación");
            // Rows 1 to 3 hold label and value pairs in columns A and B, and row 4 stays empty.
            sheet.Cell(1, 1).Value = "Código";
            sheet.Cell(1, 2).Value = bidding.BiddingCode;
            sheet.Cell(2, 1).Value = "Nombre";
            sheet.Cell(2, 2).Value = bidding.BiddingName;
            sheet.Cell(3, 1).Value = "Cierre";
            sheet.Cell(3, 2).Value = bidding.BiddingEndDate;
            // The product table starts at A5 with one column per property, headed by the property
            // names.
            sheet.Cell(5, 1).InsertTable(Db.BiddingProduct.Where(p => p.BiddingID == id).Select(p => new
            {
                SKU = p.Product.ProductSKU,
                Producto = p.Product.ProductName,
                Cantidad = p.BiddingProductQuantity,
                Entrega = p.BiddingProductDeliveryDate,
                Comentario = p.BiddingProductComment,
            }).ToList());
            // The stream is rewound after the save so the attachment reads the workbook from its
            // start.
            var file = new MemoryStream();
            book.SaveAs(file);
            file.Position = 0;
            // Sent to the address in Membership:Email, with the bidding code as the file name.
            email.Send(configuration["Membership:Email"], "Licitación " + bidding.BiddingCode, "Adjunto el archivo de la licitación " + bidding.BiddingName + ".",
                new Attachment(file, bidding.BiddingCode + ".xlsx"));
            return Json(new { Sent = true });
        }

        /// <summary>Finishes a bidding whose contracts were generated.</summary>
        [HttpPost]
        public IActionResult FinishBidding(Guid id)
        {
            // Without any contract for the bidding, the request stops before the status changes.
            if (!Db.Contract.Any(c => c.BiddingID == id)) return BadRequest(new { Message = "La licitación no tiene contratos." });
            // The bidding takes the first status flagged as closed; First throws when none is.
            Db.Bidding.Find(id).BiddingStatusID = Db.BiddingStatus.First(s => s.BiddingStatusClosed).BiddingStatusID;
            Db.SaveChanges();
            return Json(new { Finished = true });
        }

        /// <summary>The window's form: the contracts' dates.</summary>
        [HttpGet]
        public IActionResult GenerateContract(Guid id) => PartialView(WithHeader.First(b => b.BiddingID == id));

        /// <summary>Generates one contract for each supplier awarded a first option in the bidding, with its products,
        /// and tells each supplier by mail.</summary>
        [HttpPost]
        public IActionResult GenerateContract(Guid id, DateTime ContractStartDate, DateTime ContractEndDate)
        {
            var bidding = Db.Bidding.Find(id);
            // Ordering by the closed flag puts false first, so a status that is not closed is
            // taken whenever one exists.
            var status = Db.ContractStatus.OrderBy(s => s.ContractStatusClosed).First().ContractStatusID;
            // Only option 1 offers of the bidding become contract products.
            var awarded = Db.BiddingOfferSupplier.Include(o => o.BiddingSupplier).ThenInclude(s => s.Supplier).Include(o => o.BiddingProduct).ThenInclude(p => p.Product)
                .Where(o => o.BiddingProduct.BiddingID == id && o.AwardedOption.AwardedOptionOrder == 1).ToList();
            // Counts the contracts made by this call; it also numbers their codes.
            var generated = 0;
            // The codes go on after the bidding's contracts of earlier generations.
            var numbered = Db.Contract.Count(c => c.BiddingID == id);
            // Groups by the loaded Supplier, and the tracking query gives one instance per
            // supplier, so each group is one supplier's products.
            foreach (var offers in awarded.GroupBy(o => o.BiddingSupplier.Supplier))
            {
                // A supplier with a contract for this bidding is skipped, so a rerun adds only new
                // suppliers and does not advance the numbering.
                if (Db.Contract.Any(c => c.BiddingID == id && c.SupplierID == offers.Key.SupplierID)) continue;
                // The prefix increment runs before the code is built, for example two earlier
                // contracts make the first new code end in -03.
                var contract = new Contract<Guid>
                {
                    ContractCode = bidding.BiddingCode + "-" + (numbered + ++generated).ToString("00"),
                    ContractName = bidding.BiddingName + " - " + offers.Key.SupplierName,
                    BiddingID = id,
                    SupplierID = offers.Key.SupplierID,
                    ContractStartDate = ContractStartDate,
                    ContractEndDate = ContractEndDate,
                    ContractStatusID = status,
                };
                // The contract is added before its products so they can point at it through the
                // Contract navigation.
                Db.Add(contract);
                // Each product takes the offer's quantity and price and the line's delivery date
                // and comment, with a null comment stored as empty.
                foreach (var offer in offers)
                    Db.Add(new ContractProduct<Guid> { Contract = contract, ProductID = offer.BiddingProduct.ProductID, ContractProductQuantity = offer.Quantity, Price = offer.Price,
                        ContractProductDeliveryDate = offer.BiddingProduct.BiddingProductDeliveryDate, ContractProductComment = offer.BiddingProduct.BiddingProductComment ?? "", BiddingOfferSupplierID = offer.BiddingOfferSupplierID });
                // One ContractCategory per distinct category among the supplier's products.
                foreach (var category in offers.Select(o => o.BiddingProduct.Product.CategoryID).Distinct())
                    Db.Add(new ContractCategory<Guid> { ContractID = contract.ContractID, CategoryID = category });
                // Each supplier's contract is saved before its mail is sent, so one supplier's
                // mail never goes out before its contract is stored.
                Db.SaveChanges();
                email.Send(offers.Key.SupplierEmail, "Contrato " + contract.ContractCode,
                    "Se generó el contrato " + contract.ContractCode + " de la licitación " + bidding.BiddingName + " para los productos adjudicados.");
            }
            // Answers with the number of contracts made in this call.
            return Json(new { Generated = generated });
        }
    }
}
