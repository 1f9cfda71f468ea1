/*
 * Checks that the role seed covers every permission name the site's views read. The project file
 * is read as plain text: a source file is skipped when its quoted name appears in it, and a view
 * when its path relative to src does. Each remaining file is scanned with regular expressions for
 * names passed to DomainObjectName.Equals or GetRole. Each such name must appear, as "page/name",
 * among the names the seed grants the "Administrador" role as visible and enabled.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    public class SeedTests : IClassFixture<SiteFactory>
    {
        private readonly SiteFactory site;

        public SeedTests(SiteFactory site) { this.site = site; }

        /// <summary>
        /// The path climbs five levels from the test output directory to the site's src folder, so
        /// it depends on that layout.
        /// </summary>
        private static string Source => Path.GetFullPath(Path.Combine(System.AppContext.BaseDirectory, "../../../../../src"));

        /// <summary>A view throws where it reads a name that its page's membership lacks, so every name
        /// read by a view in the build is seeded for the administrator under the view's page.</summary>
        [Fact]
        public void EveryNameTheJoinedViewsReadIsSeeded()
        {
            var removed = File.ReadAllText(Path.Combine(Source, "Indigo.Sinapsis.UI.WebAdmin.csproj"));
            var seeded = site.Db(db => db.DomainObjectRole.Include(r => r.DomainObject).ThenInclude(o => o.DomainEntity)
                .Where(r => r.Role.RoleDescription == "Administrador" && r.DomainObjectRoleVisible && r.DomainObjectRoleEnable)
                .Select(r => r.DomainObject.DomainEntity.DomainEntityAlias + "/" + r.DomainObject.DomainObjectName).ToList());
            var views = Directory.GetFiles(Source, "*.cs").Where(f => !removed.Contains("\"" + Path.GetFileName(f) + "\""));
            var raw = Directory.GetFiles(Source, "*.cshtml", SearchOption.AllDirectories).Where(f => !f.Contains("node_modules") && !removed.Contains(Path.GetRelativePath(Source, f)));
            foreach (var view in views.Concat(raw))
            {
                var text = File.ReadAllText(view);
                // A .cshtml file takes its page from its folder's name. A .cs file takes it from
                // the segment after _Views_ in a class name of the form _Views_<Page>_..._cshtml;
                // without a match, the page is empty.
                var page = view.EndsWith(".cshtml") ? Path.GetFileName(Path.GetDirectoryName(view))
                    : Regex.Match(text, @"class _Views_([A-Za-z]+)_\w+_cshtml").Groups[1].Value;
                // Only literal string arguments are found; names built at run time escape this
                // check.
                foreach (Match name in Regex.Matches(text, @"(?:DomainObjectName\.Equals|GetRole)\(""(\w+)""\)"))
                    Assert.Contains(page + "/" + name.Groups[1].Value, seeded);
            }
        }
    }
}
