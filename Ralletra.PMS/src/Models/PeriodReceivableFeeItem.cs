/*
 * A plain data holder made only of auto-properties that computes nothing, so callers must set
 * derived values such as the charged sum, and nothing here checks them against the readings.
 */
using System;

namespace Ralletra.PMS.Models 
{
    public class PeriodReceivableFeeItem
    {
        public DateTime Date { get; set; }
        public long ClientId { get; set; }
        public long FeeCategoryId { get; set; }
        public long FeeStandardId { get; set; }
        /// <summary>
        /// The ids and the matching objects are separate properties, and nothing here keeps them in
        /// step.
        /// </summary>
        public FeeStandard FeeStandard { get; set; }
        public FeeCategory FeeCategory { get; set; }
        public string FeeCategoryTitle { get; set; }
        public double StartNo { get; set; }
        public double EndNo { get; set; }
        public double Loss { get; set; }
        public double Multiple { get; set; }
        public double Amount { get; set; }
        public double Price { get; set; }
        public double Money { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
