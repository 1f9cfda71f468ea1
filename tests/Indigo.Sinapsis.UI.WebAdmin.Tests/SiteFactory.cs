/*
 * Hosts the real site in memory for the test classes. Each instance points it at its own SQLite
 * file and mail pickup folder in the temp directory, and deletes both when disposed. Db and Change
 * give tests direct access to the site's SinapsisContext, each call through a new service scope.
 * PostJson and ClientAs post as the default role or as another one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using WebSite.Data;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    /// <summary>The site on its real pipeline, over a fresh SQLite file for each test class.</summary>
    public class SiteFactory : WebApplicationFactory<Program>
    {
        /// <summary>
        /// A new GUID per instance gives each test class its own database file.
        /// </summary>
        private readonly string database = Path.Combine(Path.GetTempPath(), "sinapsis-test-" + Guid.NewGuid() + ".db");

        /// <summary>Where the site's mail is written as .eml files.</summary>
        public string MailFolder { get; } = Path.Combine(Path.GetTempPath(), "sinapsis-mail-" + Guid.NewGuid());

        /// <summary>
        /// These settings override the site's own connection string and mail folder before the host
        /// starts.
        /// </summary>
        protected override void ConfigureWebHost(IWebHostBuilder builder)
            => builder.UseSetting("ConnectionStrings:Sinapsis", "Data Source=" + database).UseSetting("Mail:PickupFolder", MailFolder);

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Pooled SQLite connections can keep the file open, so the pools are cleared before
            // the file is deleted.
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            File.Delete(database);
            // The folder exists only if the site wrote some mail, hence the check.
            if (Directory.Exists(MailFolder)) Directory.Delete(MailFolder, true);
        }

        public T Db<T>(Func<SinapsisContext, T> work)
        {
            // Each call gets a new scope and so a new context; entities from one call are not
            // tracked by the next.
            using var scope = Services.CreateScope();
            return work(scope.ServiceProvider.GetRequiredService<SinapsisContext>());
        }

        /// <summary>
        /// Changes are saved only after the work returns; 0 only satisfies Db's result type.
        /// </summary>
        public void Change(Action<SinapsisContext> work) => Db(db => { work(db); db.SaveChanges(); return 0; });

        /// <summary>A client whose requests run under another role (the sign-in stand-in).</summary>
        public HttpClient ClientAs(string role) => WithWebHostBuilder(b => b.UseSetting("Membership:Role", role)).CreateClient();

        public async Task<JObject> PostJson(string url, params (string Key, string Value)[] form)
        {
            var response = await CreateClient().PostAsync(url, new FormUrlEncodedContent(form.Select(f => new KeyValuePair<string, string>(f.Key, f.Value))));
            // A non-2xx reply throws here, so callers may ignore the result and still catch
            // failures.
            response.EnsureSuccessStatusCode();
            return JObject.Parse(await response.Content.ReadAsStringAsync());
        }
    }
}
