using System;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.IFF;
using Indigo.Sinapsis.Core.Domain.Membership;
using Microsoft.EntityFrameworkCore;

namespace WebSite.Data
{
    public class SinapsisContext : DbContext
    {
        public SinapsisContext(DbContextOptions<SinapsisContext> options) : base(options) { }

        public DbSet<Role<Guid>> Role { get; set; }
        public DbSet<DomainEntity<Guid>> DomainEntity { get; set; }
        public DbSet<DomainObject<Guid>> DomainObject { get; set; }
        public DbSet<DomainObjectRole<Guid>> DomainObjectRole { get; set; }
        public DbSet<Menu<Guid>> Menu { get; set; }
        public DbSet<MenuRole<Guid>> MenuRole { get; set; }
        public DbSet<Category<Guid>> Category { get; set; }

        /// <summary>Every entity X&lt;TKey&gt; is keyed by its XID.</summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            foreach (var entity in modelBuilder.Model.GetEntityTypes().ToList())
                modelBuilder.Entity(entity.ClrType).HasKey(entity.ClrType.Name.Split('`')[0] + "ID");
        }
    }
}
