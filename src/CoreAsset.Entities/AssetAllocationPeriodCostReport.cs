/*
 * Holds one row of the AssetAllocationPeriodCostReports table as a plain class with public get and
 * set properties and no logic. It carries required ids and machining hours, nullable cost figures
 * split by cost kind, by internal or external and by hour, day or month, the totals, and audit
 * fields. Names, CLR types and nullability match the table's columns one for one. Nothing here
 * computes a total or a rate from the other values, so whatever fills the object decides every
 * value.
 */
namespace CoreAsset.Entities
{
    public class AssetAllocationPeriodCostReport
    {
        public Guid Id { get; set; }
        public Guid DataYear { get; set; }
        public Guid AllocationPeriodReportId { get; set; }
        /// <summary>
        /// This is non-nullable, unlike the other figures, so it reads 0 when never set and is
        /// saved as 0, not as NULL.
        /// </summary>
        public double TotalHourMachining { get; set; }
        public double? TotalRepairMaintenanceCost { get; set; }
        public double? AllocatedRepairCostLeasing { get; set; }
        public double? MonthsReported { get; set; }
        public double? StraightDeprecation { get; set; }
        public double? CapitalCost_Return { get; set; }
        /// <summary>
        /// A null figure is stored as NULL and read back as null, which is different from a stored
        /// 0.
        /// </summary>
        public double? FixedCost_InternalPerHour { get; set; }
        public double? FixedCost_InternalPerDay { get; set; }
        public double? FixedCost_InternalPerMonth { get; set; }
        public double? RepairCost_InternalPerHour { get; set; }
        public double? RepairCost_InternalPerDay { get; set; }
        public double? RepairCost_InternalPerMonth { get; set; }
        public double? FixedCost_ExternalPerHour { get; set; }
        public double? FixedCost_ExternalPerDay { get; set; }
        public double? FixedCost_ExternalPerMonth { get; set; }
        public double? RepairCost_ExternalPerHour { get; set; }
        public double? RepairCost_ExternalPerDay { get; set; }
        public double? RepairCost_ExternalPerMonth { get; set; }
        public double? MaintenaceCost_InternalPerHour { get; set; }
        public double? MaintenaceCost_InternalPerDay { get; set; }
        public double? MaintenaceCost_InternalPerMonth { get; set; }
        public double? MaintenaceCost_ExternalPerHour { get; set; }
        public double? MaintenaceCost_ExternalPerDay { get; set; }
        public double? MaintenaceCost_ExternalPerMonth { get; set; }
        public double? OperatingCost_InternalPerHour { get; set; }
        public double? OperatingCost_InternalPerDay { get; set; }
        public double? OperatingCost_InternalPerMonth { get; set; }
        public double? OperatingCost_ExternalPerHour { get; set; }
        public double? OperatingCost_ExternalPerDay { get; set; }
        public double? OperatingCost_ExternalPerMonth { get; set; }
        public double? AllocatedCost_InternalPerHour { get; set; }
        public double? AllocatedCost_InternalPerDay { get; set; }
        public double? AllocatedCost_InternalPerMonth { get; set; }
        public double? AllocatedCost_ExternalPerHour { get; set; }
        public double? AllocatedCost_ExternalPerDay { get; set; }
        public double? AllocatedCost_ExternalPerMonth { get; set; }
        /// <summary>
        /// The totals are plain stored values; changing a per-kind figure does not update them.
        /// </summary>
        public double? TotalFixedCost { get; set; }
        public double? TotalRepairCost { get; set; }
        public double? TotalMaintenanceCost { get; set; }
        public double? TotalOperatingCost { get; set; }
        public double? TotalAllocatedCost { get; set; }
        public double? AllocatedCost_TotalPerHour { get; set; }
        public double? AllocatedCost_TotalPerDay { get; set; }
        public double? AllocatedCost_TotalPerMonth { get; set; }
        /// <summary>
        /// This is required like the ids above. Its default value, Guid.Empty, is accepted by the
        /// NOT NULL column like any other Guid.
        /// </summary>
        public Guid CompanyId { get; set; }
        /// <summary>
        /// The audit fields are all nullable, and nothing in this class fills them. CreatedDate and
        /// LastModifyDate are DateTime; CreatedBy and LastModifyBy are Guid.
        /// </summary>
        public DateTime? CreatedDate { get; set; }
        public Guid? CreatedBy { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public Guid? LastModifyBy { get; set; }
    }
}
