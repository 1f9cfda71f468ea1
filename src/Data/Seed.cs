/*
 * Builds a new database and fills it from the embedded seed.json resource, saving everything in
 * one SaveChanges at the end. Roles come first because every object and menu entry gets one link
 * per role. Each page becomes a DomainEntity with a DomainObject per listed name and, if it has a
 * Url, a Menu. The Data section is mapped to entity types by name and its rows added as they
 * stand.
 */
using System;
using System.IO;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.Membership;
using Newtonsoft.Json.Linq;

namespace WebSite.Data
{
    /// <summary>Fills a new database from seed.json: the roles, every page with its objects and menu entry, and sample rows.
    /// Every role sees every object and menu entry; the first role, the administrator, alone may use them.</summary>
    public static class Seed
    {
        public static void Run(SinapsisContext db)
        {
            // EnsureCreated returns false when the database already exists, so seeding runs only
            // on the run that creates it.
            if (!db.Database.EnsureCreated()) return;
            using var stream = typeof(Seed).Assembly.GetManifestResourceStream("WebSite.Data.seed.json");
            var seed = JObject.Parse(new StreamReader(stream).ReadToEnd());

            // The order in seed.json matters: the first role is the one given enabled access
            // below.
            var roles = seed["Roles"].Select(r => new Role<Guid> { RoleID = Guid.NewGuid(), RoleDescription = (string)r }).ToList();
            db.AddRange(roles);
            foreach (var page in seed["Pages"])
            {
                var entity = new DomainEntity<Guid> { DomainEntityID = Guid.NewGuid(), DomainEntityAlias = (string)page["Alias"], Modulo = (string)page["Module"], DomainEntityDescription = (string)page["Description"] };
                db.Add(entity);
                foreach (var name in page["Objects"].Select(o => (string)o))
                {
                    var domainObject = new DomainObject<Guid> { DomainObjectID = Guid.NewGuid(), DomainObjectName = name, DomainObjectAlias = name, DomainObjectDescription = name, DomainEntity = entity };
                    db.Add(domainObject);
                    // Every role sees each object; only roles[0] has it enabled.
                    foreach (var role in roles)
                        db.Add(new DomainObjectRole<Guid> { DomainObjectRoleID = Guid.NewGuid(), DomainObject = domainObject, Role = role, DomainObjectRoleVisible = true, DomainObjectRoleEnable = role == roles[0] });
                }
                // A page with no Url gets its objects but no menu entry.
                if (page["Url"] == null) continue;
                // The menu is never added by itself; it reaches the database through its MenuRole
                // links.
                var menu = new Menu<Guid> { MenuID = Guid.NewGuid(), MenuName = (string)page["Description"], MenuDescription = (string)page["Description"], MenuURL = (string)page["Url"] };
                foreach (var role in roles)
                    db.Add(new MenuRole<Guid> { MenuRoleID = Guid.NewGuid(), Menu = menu, Role = role, MenuRoleVisible = true, Principal = (string)page["Principal"] });
            }
            foreach (var set in (JObject)seed["Data"])
            {
                // A key such as "Product" matches the CLR name "Product`1" of the generic type;
                // First throws when no entity type has that name.
                var type = db.Model.GetEntityTypes().First(t => t.ClrType.Name == set.Key + "`1").ClrType;
                // Each JSON row is deserialized straight into the entity type, so its key and
                // foreign keys must come from the JSON.
                foreach (var row in set.Value) db.Add(row.ToObject(type));
            }
            db.SaveChanges();
        }
    }
}
