/*
 * Role-based access records: roles, pages as DomainEntity, the objects on a page as DomainObject,
 * and the joins DomainObjectRole and MenuRole that attach roles to objects and to menu entries.
 * Each join carries both ids and both navigation properties plus its flags, so what a role may see
 * or use is read from its join rows. MemberShipResult wraps a list of object joins.
 */
using System.Collections.Generic;

namespace Indigo.Sinapsis.Core.Domain.Membership
{
    public class Role<TKey>
    {
        public TKey RoleID { get; set; }
        public string RoleDescription { get; set; }
    }

    /// <summary>A page of the site, whose objects a role may see or use.</summary>
    public class DomainEntity<TKey>
    {
        public TKey DomainEntityID { get; set; }
        public string DomainEntityAlias { get; set; }
        public string Modulo { get; set; }
        public string DomainEntityDescription { get; set; }
    }

    public class DomainObject<TKey>
    {
        public TKey DomainObjectID { get; set; }
        public string DomainObjectName { get; set; }
        public string DomainObjectAlias { get; set; }
        public string DomainObjectDescription { get; set; }
        public TKey DomainEntityID { get; set; }
        /// <summary>
        /// DomainEntity is the page this object belongs to, named by DomainEntityID beside it.
        /// </summary>
        public DomainEntity<TKey> DomainEntity { get; set; }
    }

    public class DomainObjectRole<TKey>
    {
        public TKey DomainObjectRoleID { get; set; }
        public TKey DomainObjectID { get; set; }
        public DomainObject<TKey> DomainObject { get; set; }
        public TKey RoleID { get; set; }
        public Role<TKey> Role { get; set; }
        public bool DomainObjectRoleVisible { get; set; }
        /// <summary>
        /// Visible and Enable are separate flags, so an object can be shown but not usable; both
        /// start false on a new instance.
        /// </summary>
        public bool DomainObjectRoleEnable { get; set; }
    }

    public class Menu<TKey>
    {
        public TKey MenuID { get; set; }
        public string MenuName { get; set; }
        public string MenuDescription { get; set; }
        /// <summary>The address of the page the entry opens.</summary>
        public string MenuURL { get; set; }
    }

    public class MenuRole<TKey>
    {
        public TKey MenuRoleID { get; set; }
        public TKey MenuID { get; set; }
        public Menu<TKey> Menu { get; set; }
        public TKey RoleID { get; set; }
        public Role<TKey> Role { get; set; }
        /// <summary>
        /// Only a visibility flag for menu entries; unlike object joins there is no enable flag.
        /// </summary>
        public bool MenuRoleVisible { get; set; }
        public string Principal { get; set; }
    }

    /// <summary>The current role's entries for the objects of one page.</summary>
    public class MemberShipResult<TKey>
    {
        /// <summary>
        /// Starts as an empty list, so a freshly created result can be looped over or added to
        /// without a null check.
        /// </summary>
        public List<DomainObjectRole<TKey>> Data { get; set; } = new List<DomainObjectRole<TKey>>();
    }
}
