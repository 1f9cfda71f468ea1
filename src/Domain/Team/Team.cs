/*
 * A team and its members; each member points to its team by TeamID and to its function by
 * TeamFunctionID with the TeamFunction beside it.
 */
using Indigo.Sinapsis.Core.Domain.IFF;

namespace Indigo.Sinapsis.Core.Domain.Team
{
    public class Team<TKey>
    {
        public TKey TeamID { get; set; }
        public string TeamName { get; set; }
    }

    public class TeamMember<TKey>
    {
        public TKey TeamMemberID { get; set; }
        public TKey TeamID { get; set; }
        public string TeamMemberName { get; set; }
        public TKey TeamFunctionID { get; set; }
        public TeamFunction<TKey> TeamFunction { get; set; }
        public bool TeamMemberState { get; set; }
        /// <summary>
        /// A flag apart from TeamMemberState; both start false.
        /// </summary>
        public bool TeamMemberAdmin { get; set; }
    }
}
