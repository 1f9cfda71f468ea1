/*
 * Serves the contract screens: a list filtered by status, one contract's page with product,
 * category and joined-contract tabs, and a product detail. From that detail a product can be
 * blocked and then moved into a new contract for another supplier of the bidding. Page actions
 * return views or partials whose view model carries the membership entry for one page key. Each
 * Read action answers its Kendo grid with Json of a DataSourceResult. The reassignment runs in
 * order: the BlockProduct post sets the lock, SupplierExtra lists the rival offers and reasons,
 * and GenerateContract refuses unless the lock is set, then saves the new contract, its product
 * and its category before mailing the supplier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// <summary>The contracts: their list by status, one contract's products, categories and joined contracts, and a
    /// product's detail, where it is blocked and given to another supplier in a new contract.</summary>
    public class ContractSystemController(SinapsisContext db, MembershipService membership, EmailService email, IConfiguration configuration) : DataController(db, membership)
    {
        /// <summary>
        /// Single page key passed to Membership.Get by every action here, so all tabs of this
        /// controller resolve the same membership entry.
        /// </summary>
        private const string Page = "ContractSystem";

        /// <summary>
        /// The name compared against concurrence holders comes from the Membership:User
        /// configuration setting, not from the request, so every caller is treated as that one
        /// configured user. A missing key yields null.
        /// </summary>
        private string User => configuration["Membership:User"];

        /// <summary>
        /// Shared base query for contract grids and headers. It eager-loads bidding, supplier and
        /// status so the views can show their names; ReadViewContract, Index and
        /// ReadContractsByBidding all start from it.
        /// </summary>
        private IQueryable<Contract<Guid>> Contracts => Db.Contract.Include(c => c.Bidding).Include(c => c.Supplier).Include(c => c.ContractStatus);

        /// <summary>The contracts of a status, to open one.</summary>
        public IActionResult List(Guid? ContractStatusID)
        {
            ViewBag.Title = "Contratos";
            ViewBag.Statuses = Db.ContractStatus.OrderBy(s => s.ContractStatusName).ToList();
            // A missing status becomes Guid.Empty, which ReadViewContract reads as no filter, so
            // opening List without a status shows every contract.
            return View("Contracts", new ContractViewModel { MemberShip = Membership.Get(Page), ContractStatusID = ContractStatusID ?? Guid.Empty });
        }

        /// <summary>
        /// Guid.Empty matches every contract; any other id keeps only contracts of that status, and
        /// the Kendo request then pages, sorts and filters what remains.
        /// </summary>
        public IActionResult ReadViewContract(Guid contractStatusID, [DataSourceRequest] DataSourceRequest request)
            => Json(Contracts.Where(c => contractStatusID == Guid.Empty || c.ContractStatusID == contractStatusID).ToDataSourceResult(request));

        /// <summary>One contract: its header and the tabs of its products, categories and joined contracts.</summary>
        public IActionResult Index(Guid id)
        {
            // First throws when no contract has this id, so an unknown id fails the request
            // instead of showing an empty page.
            var contract = Contracts.First(c => c.ContractID == id);
            ViewBag.Title = contract.ContractCode;
            ViewBag.Contract = contract;
            return View(new ContractViewModel { MemberShip = Membership.Get(Page), ContractID = id, ContractStatusID = contract.ContractStatusID });
        }

        public IActionResult ProductGrid(Guid id) => PartialView(new ContractViewModel { MemberShip = Membership.Get(Page), ContractID = id });

        /// <summary>
        /// Each product row is loaded with its contract's supplier and its category so the grid can
        /// show them; only rows of the given contract are returned.
        /// </summary>
        public IActionResult ReadProduct(Guid ContractID, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.ContractProduct.Include(p => p.Contract).ThenInclude(c => c.Supplier).Include(p => p.Product).ThenInclude(p => p.Category)
                .Where(p => p.ContractID == ContractID).ToDataSourceResult(request));

        public IActionResult CategoryGrid(Guid id) => PartialView(new ContractViewModel { MemberShip = Membership.Get(Page), ContractID = id });

        /// <summary>The categories of the contract's products.</summary>
        public IActionResult ReadCategory(Guid ContractID, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.ContractCategory.Include(c => c.Category).Where(c => c.ContractID == ContractID).ToDataSourceResult(request));

        /// <summary>
        /// Deleting a category row is handed to the Remove helper along with the grid's request.
        /// </summary>
        public IActionResult DeleteCategory([DataSourceRequest] DataSourceRequest request) => Remove<ContractCategory<Guid>>(request);

        /// <summary>A contract product and the supplier's offer; the user holds the product while it is open.</summary>
        public IActionResult DetailProduct(Guid id)
        {
            var product = Db.ContractProduct.Include(p => p.Contract).Include(p => p.Product).ThenInclude(p => p.Category)
                .Include(p => p.BiddingOfferSupplier).ThenInclude(o => o.ProductSupplierProduct).ThenInclude(p => p.TypeSaleTax).First(p => p.ContractProductID == id);
            // A product with no linked offer gets an unsaved offer built from the contract line's
            // price and quantity, so the view can read through it without null checks. No
            // SaveChanges runs in this action, so that offer exists only for this response.
            product.BiddingOfferSupplier ??= new BiddingOfferSupplier<Guid> { Price = product.Price, Quantity = product.ContractProductQuantity };
            // In the same way, a missing supplier product is filled with one carrying the line's
            // price.
            product.BiddingOfferSupplier.ProductSupplierProduct ??= new Indigo.Sinapsis.Core.Domain.Product.ProductSupplierProduct<Guid> { Price = product.Price };
            // Concurrence records hang off the bidding line rather than the contract product, so
            // the line is matched on the contract's bidding and the product. When no line matches,
            // held stays null and the product is not locked.
            var line = Db.BiddingProduct.FirstOrDefault(p => p.BiddingID == product.Contract.BiddingID && p.ProductID == product.ProductID);
            var held = line == null ? null : Db.Concurrence.Include(c => c.ConcurrenceUser).FirstOrDefault(c => c.BiddingProductID == line.BiddingProductID);
            return PartialView(new ContractProductViewModel
            {
                Domain = product, ContractID = product.ContractID, BiddingID = product.Contract.BiddingID, SupplierID = product.Contract.SupplierID,
                LockConcurrence = held != null && held.ConcurrenceUser.ConcurrenceUserName != User, Concurrence = held, UserAD = User, MemberShip = Membership.Get(Page),
            });
        }

        /// <summary>The product's offers in the bidding.</summary>
        public IActionResult GridOffer(Guid BiddingID, Guid ProductID)
            => PartialView(new BiddingOfferSupplierViewModel { BiddingID = BiddingID, ProductID = ProductID, MemberShip = Membership.Get(Page) });

        public IActionResult ReadGridOffer(Guid BiddingID, Guid ProductID, [DataSourceRequest] DataSourceRequest request)
        {
            // Fetches the product's offers in this bidding with supplier, awarded option and
            // quality loaded, cheapest first. ToList materialises them so Shown gets an in-memory
            // list. Any sort the grid sends is applied afterwards by ToDataSourceResult and
            // replaces the price order.
            var offers = Db.BiddingOfferSupplier.Include(o => o.BiddingSupplier).ThenInclude(s => s.Supplier).Include(o => o.AwardedOption)
                .Include(o => o.ProductSupplierProduct).ThenInclude(p => p.ProductQuality)
                .Where(o => o.BiddingProduct.BiddingID == BiddingID && o.BiddingProduct.ProductID == ProductID).OrderBy(o => o.Price).ToList();
            return Json(Shown(offers).ToDataSourceResult(request));
        }

        /// <summary>The window that blocks the product in its contract.</summary>
        public IActionResult BlockProduct(Guid id) => PartialView(Db.ContractProduct.Include(p => p.Product).First(p => p.ContractProductID == id));

        /// <summary>
        /// ActionName lets this POST answer the same BlockProduct URL as the GET window under
        /// another method name. Two methods with the same name and a single Guid parameter cannot
        /// coexist.
        /// </summary>
        [HttpPost, ActionName("BlockProduct")]
        public IActionResult Block(Guid id)
        {
            // Only the lock flag changes, and GenerateContract refuses to run until it is true.
            // Find returns null for an unknown id, so the assignment then throws before anything
            // is saved.
            Db.ContractProduct.Find(id).ContractProductLock = true;
            Db.SaveChanges();
            return Json(new { Blocked = true });
        }

        /// <summary>The window that gives a blocked product to another supplier of the bidding: its offers other than the contract's supplier.</summary>
        public IActionResult SupplierExtra(Guid id)
        {
            var product = Db.ContractProduct.Include(p => p.Contract).Include(p => p.Product).First(p => p.ContractProductID == id);
            // Lists the rival offers: same bidding and product as the contract line, but from a
            // supplier other than the contract's own, cheapest first.
            ViewBag.Offers = Db.BiddingOfferSupplier.Include(o => o.BiddingSupplier).ThenInclude(s => s.Supplier)
                .Where(o => o.BiddingProduct.BiddingID == product.Contract.BiddingID && o.BiddingProduct.ProductID == product.ProductID && o.BiddingSupplier.SupplierID != product.Contract.SupplierID)
                .OrderBy(o => o.Price).ToList();
            // Reasons are listed by name for the window; GenerateContract rejects a post that
            // names none.
            ViewBag.Reasons = Db.GenerateContractReason.OrderBy(r => r.GenerateContractReasonName).ToList();
            return PartialView(product);
        }

        /// <summary>Generates a contract with the blocked product for the supplier of the chosen offer, with the reason, and tells the supplier by mail.</summary>
        [HttpPost]
        public IActionResult GenerateContract(Guid id, Guid BiddingOfferSupplierID, Guid? GenerateContractReasonID)
        {
            var product = Db.ContractProduct.Include(p => p.Contract).Include(p => p.Product).First(p => p.ContractProductID == id);
            // This check and the reason check run before any offer is read or any row added. A
            // product never blocked, or a post without a reason, therefore leaves the database
            // untouched and gets a 400 with a message.
            if (!product.ContractProductLock) return BadRequest(new { Message = "Bloquee el producto antes de darlo a otro proveedor." });
            if (GenerateContractReasonID == null) return BadRequest(new { Message = "Indique el motivo." });
            // First throws if the chosen offer id does not exist; the offer supplies the new
            // supplier, quantity and price.
            var offer = Db.BiddingOfferSupplier.Include(o => o.BiddingSupplier).ThenInclude(s => s.Supplier).First(o => o.BiddingOfferSupplierID == BiddingOfferSupplierID);
            var contract = new Contract<Guid>
            {
                ContractCode = product.Contract.ContractCode + "-E" + (Db.Contract.Count(c => c.BiddingID == product.Contract.BiddingID) + 1),
                ContractName = product.Contract.ContractName.Split(" - ")[0] + " - " + offer.BiddingSupplier.Supplier.SupplierName,
                BiddingID = product.Contract.BiddingID, SupplierID = offer.BiddingSupplier.SupplierID,
                ContractStartDate = DateTime.Today, ContractEndDate = product.Contract.ContractEndDate,
                ContractStatusID = product.Contract.ContractStatusID, GenerateContractReasonID = GenerateContractReasonID,
            };
            // The new contract starts today, ends with the original, keeps its status and records
            // the reason. It is added first so that the rows below can refer to it.
            Db.Add(contract);
            // The product row links through the Contract navigation, so EF Core sets its foreign
            // key on save. Quantity, price and offer come from the chosen offer; delivery date and
            // comment are copied from the blocked line.
            Db.Add(new ContractProduct<Guid>
            {
                Contract = contract, ProductID = product.ProductID, ContractProductQuantity = offer.Quantity, Price = offer.Price, BiddingOfferSupplierID = offer.BiddingOfferSupplierID,
                ContractProductDeliveryDate = product.ContractProductDeliveryDate, ContractProductComment = product.ContractProductComment,
            });
            // The category row reads contract.ContractID directly instead of a navigation, so it
            // depends on the key the contract holds after Add. The category is the product's own.
            Db.Add(new ContractCategory<Guid> { ContractID = contract.ContractID, CategoryID = product.Product.CategoryID });
            // A single SaveChanges writes the contract, its product and its category together. The
            // mail goes out only after that succeeds: a failed save sends nothing, while a failed
            // send leaves the contract stored.
            Db.SaveChanges();
            email.Send(offer.BiddingSupplier.Supplier.SupplierEmail, "Contrato " + contract.ContractCode, "Se generó el contrato " + contract.ContractCode + " para un producto que se le adjudica.");
            // Returns the new id and code so the window can report or open the new contract.
            return Json(new { contract.ContractID, contract.ContractCode });
        }

        /// <summary>The contracts joined to this one, or (IsJoin) those that may be joined.</summary>
        public IActionResult JoinTab(Guid id, bool IsJoin)
        {
            // Find returns null for an unknown id, and reading BiddingID then throws. The empty
            // JoinContract only gives the grid its model shape.
            var contract = Db.Contract.Find(id);
            return PartialView(new JoinContractViewModel { MemberShip = Membership.Get(Page), ContractID = id, BiddingID = contract.BiddingID, IsJoin = IsJoin, Domain = new JoinContract<Guid>() });
        }

        /// <summary>The other contracts of the bidding not joined to this one, each as a join to make.</summary>
        public IActionResult ReadContractsByBidding(Guid ContractID, Guid BiddingID, [DataSourceRequest] DataSourceRequest request)
            => Json(Contracts.Where(c => c.BiddingID == BiddingID && c.ContractID != ContractID && !Db.JoinContract.Any(j => j.ContractID == ContractID && j.Contract_JoinID == c.ContractID))
                .AsEnumerable().Select(c => new JoinContract<Guid> { ContractID = ContractID, Contract_JoinID = c.ContractID, Contract_Join = c }).ToDataSourceResult(request));

        /// <summary>
        /// Joined contracts are the rows whose ContractID is this contract, each loaded with the
        /// joined contract and its bidding.
        /// </summary>
        public IActionResult ReadContractsJoined(Guid ContractID, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.JoinContract.Include(j => j.Contract_Join).ThenInclude(c => c.Bidding).Where(j => j.ContractID == ContractID).ToDataSourceResult(request));

        [HttpPost]
        public IActionResult Join(Guid ContractID, Guid Contract_JoinID)
        {
            // Posting a pair that already exists adds nothing, so repeated clicks create no
            // duplicates. SaveChanges still runs, and the reply is the same either way.
            if (!Db.JoinContract.Any(j => j.ContractID == ContractID && j.Contract_JoinID == Contract_JoinID))
                Db.Add(new JoinContract<Guid> { ContractID = ContractID, Contract_JoinID = Contract_JoinID });
            Db.SaveChanges();
            return Json(new { Joined = true });
        }

        [HttpPost]
        public IActionResult Separate(Guid ContractID, Guid Contract_JoinID)
        {
            // Removes every row for the pair, duplicates included. A pair that was never joined
            // has nothing to remove, yet still returns Separated true.
            Db.JoinContract.RemoveRange(Db.JoinContract.Where(j => j.ContractID == ContractID && j.Contract_JoinID == Contract_JoinID));
            Db.SaveChanges();
            return Json(new { Separated = true });
        }
    }
}
