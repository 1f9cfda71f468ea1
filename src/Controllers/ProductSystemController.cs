/*
 * Loads products from an Excel workbook and lists them. GetProducts builds a template with the
 * header row in Columns order and a second sheet of the accepted category, type and package unit
 * names, and mails it to the address under Membership:Email. LoadProducts reads the first sheet of
 * an uploaded file in that same column order, matches each row by SKU and stamps every row it
 * takes with one shared time. ReadUpdate later returns the products carrying the latest such time,
 * which is how the page shows the last load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using ClosedXML.Excel;
using Indigo.Sinapsis.Core.Domain.Product;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using WebSite.Data;
using WebSite.Models.Extender;
using WebSite.Services;
using WebSite.Services.Email;

namespace WebSite.Controllers
{
    /// <summary>The products: their list, and their load from an Excel file made on the template that goes out by mail.</summary>
    public class ProductSystemController(SinapsisContext db, MembershipService membership, EmailService email, IConfiguration configuration) : DataController(db, membership)
    {
        /// <summary>
        /// The order is the contract between template and loader: index 0 is the SKU, 1 the name,
        /// and 2 to 4 are looked up by name in their lists.
        /// </summary>
        private static readonly string[] Columns = { "SKU", "Nombre", "Categoría", "Tipo", "Unidad de empaque" };

        private ProductViewModel Model() => new ProductViewModel { MemberShip = Membership.Get("ProductSystem"), SubTabVisible = true };

        /// <summary>
        /// Every navigation the product grids show is loaded here, so ReadBidding and
        /// ReadViewProducts return the same shape.
        /// </summary>
        private IQueryable<Product<Guid>> Products => Db.Product.Include(p => p.Category).Include(p => p.ProductType).Include(p => p.PackageUnit)
            .Include(p => p.TypeSaleTax).Include(p => p.Manufacturer);

        /// <summary>The Excel load, with the products the last load took.</summary>
        public IActionResult Index()
        {
            ViewBag.Title = "Carga de productos";
            return View(Model());
        }

        /// <summary>The list of products.</summary>
        public IActionResult List()
        {
            ViewBag.Title = "Productos";
            return View("ProductList", Model());
        }

        public IActionResult ReadBidding([DataSourceRequest] DataSourceRequest request) => Json(Products.OrderBy(p => p.ProductSKU).ToDataSourceResult(request));

        /// <summary>The products to choose for a purchase plan.</summary>
        public IActionResult ReadViewProducts([DataSourceRequest] DataSourceRequest request) => ReadBidding(request);

        /// <summary>The products that the last Excel load created or changed.</summary>
        public IActionResult ReadUpdate([DataSourceRequest] DataSourceRequest request)
        {
            // Every product of one load shares the same time, so rows equal to the newest time are
            // exactly that load; e.g. a load at 10:05 stamps all its rows 10:05 and only those
            // come back.
            var last = Db.Product.Max(p => p.ProductUpdateDate);
            return Json(Db.Product.Where(p => last != null && p.ProductUpdateDate == last).OrderBy(p => p.ProductSKU).ToDataSourceResult(request));
        }

        /// <summary>Mails the template to fill: the header row, and the names that the lists accept.</summary>
        [HttpPost]
        public IActionResult GetProducts()
        {
            using var book = new XLWorkbook();
            var sheet = book.AddWorksheet("Productos");
            // Excel cells count from 1, so column i of Columns goes to cell i + 1 of row 1.
            for (var i = 0; i < Columns.Length; i++) sheet.Cell(1, i + 1).Value = Columns[i];
            var lists = book.AddWorksheet("Valores");
            // Writes the title in row 1 of the given column and the names from row 2 down, one per
            // row.
            void List(int column, string title, IEnumerable<string> names)
            {
                lists.Cell(1, column).Value = title;
                var row = 2;
                foreach (var name in names) lists.Cell(row++, column).Value = name;
            }
            List(1, "Categoría", Db.Category.OrderBy(c => c.CategoryName).Select(c => c.CategoryName).ToList());
            List(2, "Tipo", Db.ProductType.OrderBy(t => t.ProductTypeName).Select(t => t.ProductTypeName).ToList());
            List(3, "Unidad de empaque", Db.PackageUnit.OrderBy(u => u.PackageUnitName).Select(u => u.PackageUnitName).ToList());
            // SaveAs leaves the stream at its end, so the position is reset to 0 for the
            // attachment to read the whole workbook.
            var file = new MemoryStream();
            book.SaveAs(file);
            file.Position = 0;
            // The recipient comes from configuration, not from the user who asked.
            email.Send(configuration["Membership:Email"], "Formato de carga de productos", "Adjunto el formato para cargar productos.", new Attachment(file, "Productos.xlsx"));
            return Json(new { Sent = true });
        }

        /// <summary>Creates or updates (by SKU) the product of each good row; a row with a missing value or a name
        /// that no list has is reported and changes nothing. The result also goes out by mail.</summary>
        [HttpPost]
        public IActionResult LoadProducts(IFormFile files)
        {
            XLWorkbook book;
            // Opening the stream sits inside the try, so a missing upload as well as a file that
            // is not a workbook ends in the same bad request.
            try
            {
                book = new XLWorkbook(files.OpenReadStream());
            }
            catch (Exception)
            {
                return BadRequest("El archivo no es un libro de Excel (.xlsx).");
            }
            // One time for the whole load, which ReadUpdate relies on to find the rows of the last
            // load.
            var now = DateTime.Now;
            var failed = new List<string>();
            int created = 0, updated = 0;
            using (book)
            {
                // Skip(1) drops the first used row, which the template fills with the header.
                foreach (var row in book.Worksheet(1).RowsUsed().Skip(1))
                {
                    // Always exactly five cells; an empty cell reads as an empty string and
                    // trimming makes a blank-only cell count as missing too.
                    var values = Enumerable.Range(1, Columns.Length).Select(i => row.Cell(i).GetString().Trim()).ToArray();
                    // Each row runs these three lookups by exact name even when it later fails.
                    var category = Db.Category.FirstOrDefault(c => c.CategoryName == values[2]);
                    var type = Db.ProductType.FirstOrDefault(t => t.ProductTypeName == values[3]);
                    var unit = Db.PackageUnit.FirstOrDefault(u => u.PackageUnitName == values[4]);
                    // The indexes of bad columns, e.g. an empty name and an unknown category give
                    // 1 and 2, reported as "Fila 7: Nombre, Categoría no válido."
                    var missing = Enumerable.Range(0, Columns.Length).Where(i => values[i] == "" || (i == 2 && category == null) || (i == 3 && type == null) || (i == 4 && unit == null));
                    if (missing.Any())
                    {
                        failed.Add("Fila " + row.RowNumber() + ": " + string.Join(", ", missing.Select(i => Columns[i])) + " no válido.");
                        continue;
                    }
                    var product = Db.Product.FirstOrDefault(p => p.ProductSKU == values[0]);
                    if (product == null)
                    {
                        // Only new products get ProductState set; existing ones keep theirs.
                        product = new Product<Guid> { ProductSKU = values[0], ProductState = true };
                        Db.Add(product);
                        created++;
                    }
                    else updated++;
                    // New and existing products alike get these four values and the load time;
                    // their other fields are left as they were.
                    product.ProductName = values[1];
                    product.CategoryID = category.CategoryID;
                    product.ProductTypeID = type.ProductTypeID;
                    product.PackageUnitID = unit.PackageUnitID;
                    product.ProductUpdateDate = now;
                }
            }
            // One save for every row taken; if it throws, nothing is stored and no mail goes out.
            Db.SaveChanges();
            var summary = $"Productos creados: {created}. Productos actualizados: {updated}. Filas no cargadas: {failed.Count}.";
            // Each failure line is HTML-encoded before it goes into the mail body; the summary
            // holds only counts.
            email.Send(configuration["Membership:Email"], "Carga de productos", "<p>" + summary + "</p>" + string.Concat(failed.Select(f => "<p>" + System.Net.WebUtility.HtmlEncode(f) + "</p>")));
            // The caller gets the same counts and the failure lines, unencoded.
            return Json(new { Created = created, Updated = updated, Failed = failed });
        }
    }
}
