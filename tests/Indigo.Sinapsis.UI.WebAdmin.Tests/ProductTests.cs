/*
 * Exercises the product pages end to end through a client from the shared SiteFactory: the two
 * list pages and their read endpoints, the template that GetProducts mails, and LoadProducts. Book
 * builds each upload in memory with ClosedXML, always putting the fixed header row on top, and
 * Upload posts those bytes as a multipart form. The mail test reads the .eml files the site writes
 * into the factory's MailFolder, and MimeAttachment extracts the attached workbook from them. All
 * tests of the class share one factory, so they share its database and its mail folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using ClosedXML.Excel;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    /// <summary>The product lists, the template that goes out by mail, and the Excel load.</summary>
    public class ProductTests : IClassFixture<SiteFactory>
    {
        private readonly SiteFactory site;

        public ProductTests(SiteFactory site) { this.site = site; }

        private async Task<HttpResponseMessage> Upload(byte[] file, string name)
        {
            // The part is named "files" and carries the given file name, so a test can send bytes
            // that are not a workbook under a .xlsx name.
            var form = new MultipartFormDataContent { { new ByteArrayContent(file), "files", name } };
            return await site.CreateClient().PostAsync("/ProductSystem/LoadProducts", form);
        }

        private static byte[] Book(params string[][] rows)
        {
            using var book = new XLWorkbook();
            var sheet = book.AddWorksheet("Productos");
            // The header row always comes first, so data row n lands on sheet row n + 1. The
            // second data row is therefore reported as "Fila 3".
            var all = new[] { new[] { "SKU", "Nombre", "Categoría", "Tipo", "Unidad de empaque" } }.Concat(rows).ToArray();
            for (var r = 0; r < all.Length; r++)
                for (var c = 0; c < all[r].Length; c++) sheet.Cell(r + 1, c + 1).Value = all[r][c];
            var stream = new MemoryStream();
            book.SaveAs(stream);
            // ToArray returns the whole written buffer whatever the stream's position, so the
            // stream needs no rewinding after SaveAs.
            return stream.ToArray();
        }

        [Fact]
        public async Task ListsShowTheProductsAndThoseOfTheLastLoad()
        {
            var pages = site.CreateClient();
            // Each page must embed the URL of the endpoint that feeds its grid; the endpoints are
            // then called directly.
            Assert.Contains("/ProductSystem/ReadBidding", await pages.GetStringAsync("/ProductSystem/List"));
            Assert.Contains("/ProductSystem/ReadUpdate", await pages.GetStringAsync("/ProductSystem"));
            var all = await site.PostJson("/ProductSystem/ReadBidding");
            Assert.Contains("MED-001", all["Data"].Select(p => (string)p["ProductSKU"]));
            Assert.Equal("Medicamentos", (string)all["Data"].First(p => (string)p["ProductSKU"] == "MED-001")["Category"]["CategoryName"]);

            (await Upload(Book(new[] { "L-1", "Suero", "Medicamentos", "Insumo", "Caja" }), "a.xlsx")).EnsureSuccessStatusCode();
            var last = await site.PostJson("/ProductSystem/ReadUpdate");
            // Single() requires exactly one row: ReadUpdate returns only what the latest load
            // touched, not the seeded products such as MED-001.
            Assert.Equal("L-1", (string)last["Data"].Single()["ProductSKU"]);
        }

        [Fact]
        public async Task TemplateGoesOutByMailWithItsHeaderRow()
        {
            // The reply is not used; the mailed workbook is the result checked.
            await site.PostJson("/ProductSystem/GetProducts");
            // Messages without the attachment give null and are skipped; if no file has it, First
            // throws and the test fails.
            var mail = Directory.GetFiles(site.MailFolder).Select(f => MimeAttachment(File.ReadAllText(f))).First(a => a != null);
            using var book = new XLWorkbook(new MemoryStream(mail));
            // The template's header must match, cell for cell, the header that Book writes for
            // uploads.
            Assert.Equal("SKU,Nombre,Categoría,Tipo,Unidad de empaque", string.Join(",", book.Worksheet(1).Row(1).CellsUsed().Select(c => c.GetString())));
            Assert.Contains("Medicamentos", book.Worksheet("Valores").Column(1).CellsUsed().Select(c => c.GetString()));
        }

        /// <summary>The base64 body of the .xlsx attachment of a written message.</summary>
        private static byte[] MimeAttachment(string message)
        {
            // The attachment is located by its file name. Its base64 body begins after the first
            // blank line that follows the name and ends at the next "\r\n--" boundary line.
            var start = message.IndexOf("Productos.xlsx", StringComparison.Ordinal);
            if (start < 0) return null;
            var body = message.IndexOf("\r\n\r\n", start, StringComparison.Ordinal) + 4;
            var end = message.IndexOf("\r\n--", body, StringComparison.Ordinal);
            // The line breaks inside the base64 text are removed before decoding.
            return Convert.FromBase64String(message.Substring(body, end - body).Replace("\r\n", ""));
        }

        [Fact]
        public async Task LoadCreatesAndUpdatesGoodRowsAndReportsBadOnes()
        {
            var response = await Upload(Book(
                new[] { "N-1", "Guantes", "Material de curación", "Insumo", "Caja" },
                new[] { "N-2", "Bata", "No existe", "Insumo", "Caja" },
                new[] { "MED-001", "Amoxicilina 250 mg", "Medicamentos", "Insumo", "Caja" }), "carga.xlsx");
            var result = JObject.Parse(await response.Content.ReadAsStringAsync());
            // N-1 is new, so it is created. MED-001 already exists in the seed, so it is updated.
            // N-2 names a category that does not exist and is neither created nor updated, which
            // gives (1, 1).
            Assert.Equal((1, 1), ((int)result["Created"], (int)result["Updated"]));
            // N-2 is the second data row, and with the header that makes it sheet row 3.
            Assert.Equal("Fila 3: Categoría no válido.", (string)result["Failed"].Single());
            // A failed row leaves nothing behind in the database.
            Assert.False(site.Db(db => db.Product.Any(p => p.ProductSKU == "N-2")));
            Assert.Equal("Amoxicilina 250 mg", site.Db(db => db.Product.Single(p => p.ProductSKU == "MED-001").ProductName));
            // Every load, partly failed or not, must also send a summary mail.
            Assert.Contains(Directory.GetFiles(site.MailFolder).Select(File.ReadAllText), m => m.Contains("Subject: Carga de productos"));
        }

        [Fact]
        public async Task AFileThatIsNotExcelIsRefused()
        {
            // CSV text sent under a .xlsx name must be refused with 400 because its content is not
            // a workbook.
            var response = await Upload(System.Text.Encoding.UTF8.GetBytes("SKU,Nombre"), "productos.xlsx");
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        }
    }
}
