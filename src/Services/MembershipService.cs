using System;
using System.Collections.Generic;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.Membership;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using WebSite.Data;

namespace WebSite.Services
{
    /// <summary>Hands out what the current role may see. No sign-in page is in the site: the role is the
    /// setting Membership:Role, the stand-in for a signed-in user's role.</summary>
    public class MembershipService
    {
        private readonly SinapsisContext db;
        private readonly IConfiguration configuration;

        public MembershipService(SinapsisContext db, IConfiguration configuration)
        {
            this.db = db;
            this.configuration = configuration;
        }

        public string Role => configuration["Membership:Role"];

        /// <summary>The role's entries for the objects of one page.</summary>
        public MemberShipResult<Guid> Get(string page) => new MemberShipResult<Guid>
        {
            Data = db.DomainObjectRole.Include(r => r.DomainObject).ThenInclude(o => o.DomainEntity)
                .Where(r => r.Role.RoleDescription == Role && r.DomainObject.DomainEntity.DomainEntityAlias == page).ToList()
        };

        /// <summary>The menu entries the role may see, by section.</summary>
        public List<MenuRole<Guid>> Menu() => db.MenuRole.Include(m => m.Menu)
            .Where(m => m.Role.RoleDescription == Role && m.MenuRoleVisible)
            .OrderBy(m => m.Principal).ThenBy(m => m.Menu.MenuName).ToList();
    }
}
