using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using WebSite.Models.Extender;
using WebSite.Services.Email;

namespace WebSite.Controllers
{
    // The mass windows of the offered products: award, quality and rehabilitation, each read from an Excel file.
    public partial class BiddingSystemController
    {
        private static readonly Dictionary<string, string[]> MassiveColumns = new Dictionary<string, string[]>
        {
            ["Award"] = new[] { "SKU", "NIT proveedor", "Opción (1 a 3)" },
            ["Quality"] = new[] { "SKU", "NIT proveedor", "Calidad" },
            ["Rehabilitate"] = new[] { "SKU", "Motivo" },
        };

        /// <summary>A mass window's form: the file with its columns; the award's also lists the products it cannot decide.</summary>
        public IActionResult Massive(Guid id, string kind)
        {
            ViewBag.Kind = kind;
            ViewBag.Columns = MassiveColumns[kind];
            return PartialView(new BiddingViewModel { BiddingID = id, Identifier = id, HasLockProducts = true, MemberShip = Membership.Get(Page) });
        }

        /// <summary>Applies each row of the file to the bidding: award an offer as option 1 to 3 (option 1 awards the product),
        /// set the quality of the supplier's product, or undo a product's award with a reason. Rows that name nothing, or a
        /// product that another user holds, are counted as not applied; the result goes out by mail.</summary>
        [HttpPost]
        public IActionResult LoadMassive(Guid id, string kind, IFormFile files)
        {
            XLWorkbook book;
            try
            {
                book = new XLWorkbook(files.OpenReadStream());
            }
            catch (Exception)
            {
                return BadRequest("El archivo no es un libro de Excel (.xlsx).");
            }
            int applied = 0, rejected = 0;
            using (book)
                foreach (var row in book.Worksheet(1).RowsUsed().Skip(1))
                {
                    var values = Enumerable.Range(1, 3).Select(i => row.Cell(i).GetString().Trim()).ToArray();
                    var line = Db.BiddingProduct.FirstOrDefault(p => p.BiddingID == id && p.Product.ProductSKU == values[0]);
                    var offer = line == null ? null : Db.BiddingOfferSupplier.Include(o => o.ProductSupplierProduct)
                        .FirstOrDefault(o => o.BiddingProductID == line.BiddingProductID && o.BiddingSupplier.Supplier.SupplierTIN == values[1]);
                    var held = line != null && Db.Concurrence.Any(c => c.BiddingProductID == line.BiddingProductID && c.ConcurrenceUser.ConcurrenceUserName != User);
                    var done = !held && kind switch
                    {
                        "Award" => Award(line, offer, values[2]),
                        "Quality" => Quality(offer, values[2]),
                        "Rehabilitate" => Rehabilitate(line, values[1]),
                        _ => false,
                    };
                    if (done) applied++;
                    else rejected++;
                    Db.SaveChanges();
                }
            HttpContext.RequestServices.GetRequiredService<EmailService>().Send(HttpContext.RequestServices.GetRequiredService<IConfiguration>()["Membership:Email"],
                "Proceso masivo de la licitación", $"Filas aplicadas: {applied}. Filas no aplicadas: {rejected}.");
            return Json(new { Applied = applied, Rejected = rejected });
        }

        private bool Award(Indigo.Sinapsis.Core.Domain.Bidding.BiddingProduct<Guid> line, Indigo.Sinapsis.Core.Domain.Bidding.BiddingOfferSupplier<Guid> offer, string option)
        {
            var awarded = int.TryParse(option, out var order) ? Db.AwardedOption.FirstOrDefault(o => o.AwardedOptionOrder == order) : null;
            if (offer == null || awarded == null) return false;
            foreach (var other in Db.BiddingOfferSupplier.Where(o => o.BiddingProductID == line.BiddingProductID && o.AwardedOptionID == awarded.AwardedOptionID))
                other.AwardedOptionID = null;
            offer.AwardedOptionID = awarded.AwardedOptionID;
            if (order == 1) line.Adjudicado = true;
            return true;
        }

        private bool Quality(Indigo.Sinapsis.Core.Domain.Bidding.BiddingOfferSupplier<Guid> offer, string name)
        {
            var quality = Db.ProductQuality.FirstOrDefault(q => q.ProductQualityValue == name);
            if (offer == null || quality == null) return false;
            // Every offer has its supplier's product; the quality is that product's.
            Db.Entry(offer).Reference(o => o.ProductSupplierProduct).Load();
            offer.ProductSupplierProduct.ProductQualityID = quality.ProductQualityID;
            return true;
        }

        private bool Rehabilitate(Indigo.Sinapsis.Core.Domain.Bidding.BiddingProduct<Guid> line, string reasonName)
        {
            var reason = Db.RehabilitateReason.FirstOrDefault(r => r.RehabilitateReasonName == reasonName);
            if (line == null || reason == null) return false;
            line.Adjudicado = false;
            line.RehabilitateReasonID = reason.RehabilitateReasonID;
            foreach (var offer in Db.BiddingOfferSupplier.Where(o => o.BiddingProductID == line.BiddingProductID)) offer.AwardedOptionID = null;
            return true;
        }
    }
}
