/*
 * Holds one row of the AssetAllocationPeriodDetails table as a plain property bag: a required Id,
 * PeriodId and AssetAllocationPeriodReportId, nullable day and hour measures, and nullable audit
 * fields. Its measure properties repeat, by name and type, those of AssetAllocationPeriodReport.
 * There is no CompanyId here, although that class and the cost report both have one.
 */
namespace CoreAsset.Entities
{
    public class AssetAllocationPeriodDetail
    {
        public Guid Id { get; set; }
        /// <summary>
        /// This is a required Guid with no navigation property or key constraint behind it, so it
        /// matches other rows only by value.
        /// </summary>
        public Guid PeriodId { get; set; }
        public double? RenttingDays { get; set; }
        public double? BD { get; set; }
        public double? SoldDays { get; set; }
        public double? EHStdDays { get; set; }
        public double? EHAltDays { get; set; }
        public double? HoldDays { get; set; }
        public double? TRFDays { get; set; }
        public double? WorkingDays { get; set; }
        public double? WorkingDay_NonOTUsage { get; set; }
        public double? NonOTMachningHour { get; set; }
        public double? OTMachineHour { get; set; }
        public double? OTMachineHour_Job { get; set; }
        public double? OTMachineHour_LongIdle { get; set; }
        public double? OTMachineHour_Project { get; set; }
        public double? OTMachineHour_MovingWaiting { get; set; }
        public double? OTMachineHour_Breakdown { get; set; }
        public double? NotUsingMachine { get; set; }
        public double? OTUsingMachine { get; set; }
        public double? IdleOutAltTime { get; set; }
        public double? TotalHourSummary { get; set; }
        public double? OverTimeDays { get; set; }
        public double? ProductDays { get; set; }
        public double? ProductDaysRetention { get; set; }
        public double? MachineBreakHour { get; set; }
        public double? MachineBreakDays { get; set; }
        public double? AvailableDays { get; set; }
        public double? ActualAvailableDays { get; set; }
        public double? AvailableHours_MoreThan8Hours { get; set; }
        public double? AvailableHours_LessThan8Hours { get; set; }
        public double? AvailableHours_AltWorking { get; set; }
        public double? TotalHourAddMachningTime_NormalTime { get; set; }
        public double? TotalHourAddMachningTime_SummaryHour { get; set; }
        /// <summary>
        /// Like PeriodId, this is a bare required Guid; if left unset it holds Guid.Empty.
        /// </summary>
        public Guid AssetAllocationPeriodReportId { get; set; }
        public DateTime? CreatedDate { get; set; }
        public Guid? CreatedBy { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public Guid? LastModifyBy { get; set; }
    }
}
