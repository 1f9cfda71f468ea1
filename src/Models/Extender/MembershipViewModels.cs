using System;
using Indigo.Sinapsis.Core.Domain.Membership;
using Indigo.Sinapsis.Core.Domain.Team;

namespace WebSite.Models.Extender
{
    /// <summary>A team's members tab.</summary>
    public class TeamViewModel
    {
        public MemberShipResult<Guid> MemberShip { get; set; }
        public Guid Identifier { get; set; }
        public bool SubTabVisible { get; set; }
    }

    /// <summary>A team's members grid (Identifier is the team) and the form of one member.</summary>
    public class TeamMemberViewModel : CatalogViewModel<TeamMember<Guid>>
    {
        public Guid Identifier { get; set; }
    }

    /// <summary>A role's menu entries.</summary>
    public class MenuRoleViewModel
    {
        public Guid RoleID { get; set; }
    }

    /// <summary>A role's permissions on the objects of one page; Domain is one of them, for the heading.</summary>
    public class DomainObjectRoleViewModel
    {
        public Guid RoleID { get; set; }
        public Guid DomainEntityID { get; set; }
        public DomainObjectRole<Guid> Domain { get; set; }
    }

    public class FeatureConfigurationCompanyViewModel
    {
        public MemberShipResult<Guid> MemberShip { get; set; }
    }
}
