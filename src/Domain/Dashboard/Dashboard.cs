namespace Indigo.Sinapsis.Core.Domain.Dashboard
{
    /// <summary>One slice or bar of a dashboard chart: a value and what it counts.</summary>
    public class Dashboard<TKey>
    {
        public decimal DashboardValue { get; set; }
        public string DashboardProperty { get; set; }
    }
}
