using System;
using Indigo.Sinapsis.Core.Domain.Product;

namespace Indigo.Sinapsis.Core.Domain.PurchasePlanning
{
    /// <summary>A purchase plan: from its start date, PlanningTime months are bought for, each product's consumption
    /// averaged over the window AverageType names (1 month, 2 quarter, 3 semester, 4 year).</summary>
    public class PurchasePlanning<TKey>
    {
        public TKey PurchasePlanningID { get; set; }
        public string PurchasePlanningCode { get; set; }
        public string PurchasePlanningDescription { get; set; }
        public DateTime? PurchasePlanningInitDate { get; set; }
        public int? PlanningTime { get; set; }
        public int AverageType { get; set; }
    }

    /// <summary>A product of a plan: its monthly consumption and the quantity to buy for the plan's period.</summary>
    public class PurchasePlanningProduct<TKey>
    {
        public TKey PurchasePlanningProductID { get; set; }
        public TKey PurchasePlanningID { get; set; }
        public PurchasePlanning<TKey> PurchasePlanning { get; set; }
        public TKey ProductID { get; set; }
        public Product<TKey> Product { get; set; }
        public decimal PurchasePlanningProductConsumption { get; set; }
        public decimal PurchasePlanningProductQuantityToBuy { get; set; }
        public decimal PurchasePlanningProductQuantityAvailable { get; set; }
        public int AlertType { get; set; }
    }

    /// <summary>A product consumed on a date by an entity (a hospital, a clinic) for a diagnosis: the history plans are computed from.</summary>
    public class ProductConsumption<TKey>
    {
        public TKey ProductConsumptionID { get; set; }
        public TKey ProductID { get; set; }
        public Product<TKey> Product { get; set; }
        public DateTime ProductConsumptionDate { get; set; }
        public decimal ProductConsumptionQuantity { get; set; }
        public string EntityName { get; set; }
        public string DiagnosisName { get; set; }
    }
}
