/*
 * Starts the web site: fixes the process culture, registers MVC with Newtonsoft JSON, the SQLite
 * context and the app's services, then builds the app, runs Seed.Run on a scoped context, and sets
 * up static files and routes before running. The order matters: Seed.Run needs the built
 * container, and static files are added before routing so file requests are answered without
 * reaching a controller.
 */
using System.Globalization;
using System.IO;
using Indigo.Sinapsis.UI.WebAdmin.Extensions;
using Microsoft.AspNetCore.Builder;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using WebSite.Data;
using WebSite.Services;

// Numbers, dates and currency are read and written as the browser's Kendo UI culture (en-US) does.
CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("en-US");

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews(o => o.ModelMetadataDetailsProviders.Add(new KeyAsHiddenInput()))
    .AddNewtonsoftJson(o =>
    {
        // A plain DefaultContractResolver keeps property names as declared, in PascalCase, instead
        // of the camelCase MVC would otherwise apply, so browser code reads fields such as Data,
        // Total and SupplierID.
        o.SerializerSettings.ContractResolver = new DefaultContractResolver();
        // Navigation properties can lead back to an object already being written; Ignore skips
        // such a repeat instead of throwing.
        o.SerializerSettings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
    });
// The connection string named Sinapsis is read when each context's options are built, and the
// context is scoped, one per request.
builder.Services.AddDbContext<SinapsisContext>((services, o) => o.UseSqlite(services.GetRequiredService<IConfiguration>().GetConnectionString("Sinapsis")));
builder.Services.AddScoped<MembershipService>();
builder.Services.AddScoped<WebSite.Services.Email.EmailService>();
// One instance serves every request for the app's whole lifetime.
builder.Services.AddSingleton<BiddingExcelWork>();

var app = builder.Build();
// A scoped context needs a scope to be resolved; the using disposes that scope and the context
// once Seed.Run returns.
using (var scope = app.Services.CreateScope())
    Seed.Run(scope.ServiceProvider.GetRequiredService<SinapsisContext>());

// GetValue<double> gives 0 when TimeZoneValue is absent and throws if it is set but not a number.
Indigo.Sinapsis.UI.WebAdmin.Infraestructure.AppSettingsConfigurationStatic.TimeZoneValue = app.Configuration.GetValue<double>("TimeZoneValue");
app.UseStaticFiles();
var lib = Path.Combine(app.Environment.ContentRootPath, "node_modules");
// The node_modules folder is served under /lib only when it exists under the content root.
if (Directory.Exists(lib))
    app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(lib), RequestPath = "/lib" });
// The folder is looked for one level above the content root; GetFullPath resolves the .. segment.
var wizard = Path.GetFullPath(Path.Combine(app.Environment.ContentRootPath, "..", "stubs", "wizard"));
if (Directory.Exists(wizard))
    app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(wizard), RequestPath = "/assets/demo/default/custom/components/forms/wizard" });
app.UseRouting();
// Routes are tried in this order: the area route matches only when its first segment names an
// existing area, the visible route needs all four segments, and anything else falls to the default
// route.
app.MapControllerRoute("areas", "{area:exists}/{controller=Home}/{action=Index}/{id?}");
app.MapControllerRoute("visible", "{controller}/{action}/{id}/{visible}");
app.MapControllerRoute("default", "{controller=Home}/{action=Index}/{id?}");
app.Run();

public partial class Program { }
