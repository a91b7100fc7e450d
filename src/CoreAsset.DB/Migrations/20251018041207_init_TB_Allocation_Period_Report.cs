/*
 * Defines a schema migration that adds three SQL Server tables for allocation period reporting: a
 * cost table, a detail table and a report table. Up creates each one with a Guid primary key and
 * with no foreign keys, indexes or column defaults. Down drops the same three tables, so applying
 * and then reverting this step loses any rows written in between. EF Core runs Up when the
 * database is moved to this migration or a later one, and Down when it is moved below it. The
 * entity classes AssetAllocationPeriodCostReport, AssetAllocationPeriodDetail and
 * AssetAllocationPeriodReport match these columns by name, CLR type and nullability, so a change
 * on one side needs the same change on the other. The tests build the script for the whole
 * migration chain and check that each table is created before anything alters or renames it, and
 * that reverting drops every table.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CoreAsset.DB.Migrations
{
    /// <inheritdoc />
    public partial class init_TB_Allocation_Period_Report : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // In the cost table only Id, DataYear, AllocationPeriodReportId, TotalHourMachining
            // and CompanyId are NOT NULL, so an insert must give those five a value, while every
            // other figure may stay NULL. Each double maps to SQL Server float, an 8-byte binary
            // floating point type, so money values are approximate: adding 0.1 and 0.2 stores
            // 0.30000000000000004 rather than 0.3. The per-hour, per-day and per-month columns of
            // each cost kind, and the totals, are separate stored columns, and nothing in the
            // schema derives one from another, so whatever writes them has to keep them in step.
            migrationBuilder.CreateTable(
                name: "AssetAllocationPeriodCostReports",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DataYear = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    AllocationPeriodReportId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    TotalHourMachining = table.Column<double>(type: "float", nullable: false),
                    TotalRepairMaintenanceCost = table.Column<double>(type: "float", nullable: true),
                    AllocatedRepairCostLeasing = table.Column<double>(type: "float", nullable: true),
                    MonthsReported = table.Column<double>(type: "float", nullable: true),
                    StraightDeprecation = table.Column<double>(type: "float", nullable: true),
                    CapitalCost_Return = table.Column<double>(type: "float", nullable: true),
                    FixedCost_InternalPerHour = table.Column<double>(type: "float", nullable: true),
                    FixedCost_InternalPerDay = table.Column<double>(type: "float", nullable: true),
                    FixedCost_InternalPerMonth = table.Column<double>(type: "float", nullable: true),
                    RepairCost_InternalPerHour = table.Column<double>(type: "float", nullable: true),
                    RepairCost_InternalPerDay = table.Column<double>(type: "float", nullable: true),
                    RepairCost_InternalPerMonth = table.Column<double>(type: "float", nullable: true),
                    FixedCost_ExternalPerHour = table.Column<double>(type: "float", nullable: true),
                    FixedCost_ExternalPerDay = table.Column<double>(type: "float", nullable: true),
                    FixedCost_ExternalPerMonth = table.Column<double>(type: "float", nullable: true),
                    RepairCost_ExternalPerHour = table.Column<double>(type: "float", nullable: true),
                    RepairCost_ExternalPerDay = table.Column<double>(type: "float", nullable: true),
                    RepairCost_ExternalPerMonth = table.Column<double>(type: "float", nullable: true),
                    MaintenaceCost_InternalPerHour = table.Column<double>(type: "float", nullable: true),
                    MaintenaceCost_InternalPerDay = table.Column<double>(type: "float", nullable: true),
                    MaintenaceCost_InternalPerMonth = table.Column<double>(type: "float", nullable: true),
                    MaintenaceCost_ExternalPerHour = table.Column<double>(type: "float", nullable: true),
                    MaintenaceCost_ExternalPerDay = table.Column<double>(type: "float", nullable: true),
                    MaintenaceCost_ExternalPerMonth = table.Column<double>(type: "float", nullable: true),
                    OperatingCost_InternalPerHour = table.Column<double>(type: "float", nullable: true),
                    OperatingCost_InternalPerDay = table.Column<double>(type: "float", nullable: true),
                    OperatingCost_InternalPerMonth = table.Column<double>(type: "float", nullable: true),
                    OperatingCost_ExternalPerHour = table.Column<double>(type: "float", nullable: true),
                    OperatingCost_ExternalPerDay = table.Column<double>(type: "float", nullable: true),
                    OperatingCost_ExternalPerMonth = table.Column<double>(type: "float", nullable: true),
                    AllocatedCost_InternalPerHour = table.Column<double>(type: "float", nullable: true),
                    AllocatedCost_InternalPerDay = table.Column<double>(type: "float", nullable: true),
                    AllocatedCost_InternalPerMonth = table.Column<double>(type: "float", nullable: true),
                    AllocatedCost_ExternalPerHour = table.Column<double>(type: "float", nullable: true),
                    AllocatedCost_ExternalPerDay = table.Column<double>(type: "float", nullable: true),
                    AllocatedCost_ExternalPerMonth = table.Column<double>(type: "float", nullable: true),
                    TotalFixedCost = table.Column<double>(type: "float", nullable: true),
                    TotalRepairCost = table.Column<double>(type: "float", nullable: true),
                    TotalMaintenanceCost = table.Column<double>(type: "float", nullable: true),
                    TotalOperatingCost = table.Column<double>(type: "float", nullable: true),
                    TotalAllocatedCost = table.Column<double>(type: "float", nullable: true),
                    AllocatedCost_TotalPerHour = table.Column<double>(type: "float", nullable: true),
                    AllocatedCost_TotalPerDay = table.Column<double>(type: "float", nullable: true),
                    AllocatedCost_TotalPerMonth = table.Column<double>(type: "float", nullable: true),
                    CompanyId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CreatedBy = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    LastModifyDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    LastModifyBy = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key on Id is the only constraint on this table. Id has no
                    // default, so each inserted row must bring its own Guid, and a second row with
                    // the same Id fails with a key violation. AllocationPeriodReportId is not a
                    // foreign key, so the database does not check its value against any other
                    // table.
                    table.PrimaryKey("PK_AssetAllocationPeriodCostReports", x => x.Id);
                });

            // In the detail table Id, PeriodId and AssetAllocationPeriodReportId are required and
            // every measure column is a nullable float. Unlike the other two tables, it has no
            // CompanyId column. Its measure columns, from RenttingDays through
            // TotalHourAddMachningTime_SummaryHour, have the same names and types as those in
            // AssetAllocationPeriodReports, so changing one of them in only one table leaves the
            // two out of line.
            migrationBuilder.CreateTable(
                name: "AssetAllocationPeriodDetails",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    PeriodId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    RenttingDays = table.Column<double>(type: "float", nullable: true),
                    BD = table.Column<double>(type: "float", nullable: true),
                    SoldDays = table.Column<double>(type: "float", nullable: true),
                    EHStdDays = table.Column<double>(type: "float", nullable: true),
                    EHAltDays = table.Column<double>(type: "float", nullable: true),
                    HoldDays = table.Column<double>(type: "float", nullable: true),
                    TRFDays = table.Column<double>(type: "float", nullable: true),
                    WorkingDays = table.Column<double>(type: "float", nullable: true),
                    WorkingDay_NonOTUsage = table.Column<double>(type: "float", nullable: true),
                    NonOTMachningHour = table.Column<double>(type: "float", nullable: true),
                    OTMachineHour = table.Column<double>(type: "float", nullable: true),
                    OTMachineHour_Job = table.Column<double>(type: "float", nullable: true),
                    OTMachineHour_LongIdle = table.Column<double>(type: "float", nullable: true),
                    OTMachineHour_Project = table.Column<double>(type: "float", nullable: true),
                    OTMachineHour_MovingWaiting = table.Column<double>(type: "float", nullable: true),
                    OTMachineHour_Breakdown = table.Column<double>(type: "float", nullable: true),
                    NotUsingMachine = table.Column<double>(type: "float", nullable: true),
                    OTUsingMachine = table.Column<double>(type: "float", nullable: true),
                    IdleOutAltTime = table.Column<double>(type: "float", nullable: true),
                    TotalHourSummary = table.Column<double>(type: "float", nullable: true),
                    OverTimeDays = table.Column<double>(type: "float", nullable: true),
                    ProductDays = table.Column<double>(type: "float", nullable: true),
                    ProductDaysRetention = table.Column<double>(type: "float", nullable: true),
                    MachineBreakHour = table.Column<double>(type: "float", nullable: true),
                    MachineBreakDays = table.Column<double>(type: "float", nullable: true),
                    AvailableDays = table.Column<double>(type: "float", nullable: true),
                    ActualAvailableDays = table.Column<double>(type: "float", nullable: true),
                    AvailableHours_MoreThan8Hours = table.Column<double>(type: "float", nullable: true),
                    AvailableHours_LessThan8Hours = table.Column<double>(type: "float", nullable: true),
                    AvailableHours_AltWorking = table.Column<double>(type: "float", nullable: true),
                    TotalHourAddMachningTime_NormalTime = table.Column<double>(type: "float", nullable: true),
                    TotalHourAddMachningTime_SummaryHour = table.Column<double>(type: "float", nullable: true),
                    AssetAllocationPeriodReportId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CreatedBy = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    LastModifyDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    LastModifyBy = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    // Again the primary key is the only constraint. Neither PeriodId nor
                    // AssetAllocationPeriodReportId gets a foreign key or an index in this
                    // migration, so rows whose ids match nothing elsewhere are accepted, and
                    // deleting a row in another table leaves these rows in place.
                    table.PrimaryKey("PK_AssetAllocationPeriodDetails", x => x.Id);
                });

            // In the report table Id, AllocationReportId and CompanyId are required, and all the
            // rest are nullable float. CutOffDateFrom and CutOffDateTo are float columns too, not
            // date columns, so the database applies no date rules to them and a reader gets a
            // double back.
            migrationBuilder.CreateTable(
                name: "AssetAllocationPeriodReports",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    AllocationReportId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CutOffDateFrom = table.Column<double>(type: "float", nullable: true),
                    CutOffDateTo = table.Column<double>(type: "float", nullable: true),
                    WorkingHourOfSupplier = table.Column<double>(type: "float", nullable: true),
                    WorkingHourOfTFR = table.Column<double>(type: "float", nullable: true),
                    OverTimeApplyOfTFR = table.Column<double>(type: "float", nullable: true),
                    FixedFactor = table.Column<double>(type: "float", nullable: true),
                    TotalFactor = table.Column<double>(type: "float", nullable: true),
                    BasedOption = table.Column<double>(type: "float", nullable: true),
                    DateInSaleYear = table.Column<double>(type: "float", nullable: true),
                    SaleTemp = table.Column<double>(type: "float", nullable: true),
                    DateInCompanyYear = table.Column<double>(type: "float", nullable: true),
                    RenttingDays = table.Column<double>(type: "float", nullable: true),
                    BD = table.Column<double>(type: "float", nullable: true),
                    SoldDays = table.Column<double>(type: "float", nullable: true),
                    EHStdDays = table.Column<double>(type: "float", nullable: true),
                    EHAltDays = table.Column<double>(type: "float", nullable: true),
                    HoldDays = table.Column<double>(type: "float", nullable: true),
                    TRFDays = table.Column<double>(type: "float", nullable: true),
                    WorkingDays = table.Column<double>(type: "float", nullable: true),
                    WorkingDay_NonOTUsage = table.Column<double>(type: "float", nullable: true),
                    NonOTMachningHour = table.Column<double>(type: "float", nullable: true),
                    OTMachineHour = table.Column<double>(type: "float", nullable: true),
                    OTMachineHour_Job = table.Column<double>(type: "float", nullable: true),
                    OTMachineHour_LongIdle = table.Column<double>(type: "float", nullable: true),
                    OTMachineHour_Project = table.Column<double>(type: "float", nullable: true),
                    OTMachineHour_MovingWaiting = table.Column<double>(type: "float", nullable: true),
                    OTMachineHour_Breakdown = table.Column<double>(type: "float", nullable: true),
                    NotUsingMachine = table.Column<double>(type: "float", nullable: true),
                    OTUsingMachine = table.Column<double>(type: "float", nullable: true),
                    IdleOutAltTime = table.Column<double>(type: "float", nullable: true),
                    TotalHourSummary = table.Column<double>(type: "float", nullable: true),
                    OverTimeDays = table.Column<double>(type: "float", nullable: true),
                    ProductDays = table.Column<double>(type: "float", nullable: true),
                    ProductDaysRetention = table.Column<double>(type: "float", nullable: true),
                    MachineBreakHour = table.Column<double>(type: "float", nullable: true),
                    MachineBreakDays = table.Column<double>(type: "float", nullable: true),
                    AvailableDays = table.Column<double>(type: "float", nullable: true),
                    ActualAvailableDays = table.Column<double>(type: "float", nullable: true),
                    AvailableHours_MoreThan8Hours = table.Column<double>(type: "float", nullable: true),
                    AvailableHours_LessThan8Hours = table.Column<double>(type: "float", nullable: true),
                    AvailableHours_AltWorking = table.Column<double>(type: "float", nullable: true),
                    TotalHourAddMachningTime_NormalTime = table.Column<double>(type: "float", nullable: true),
                    TotalHourAddMachningTime_SummaryHour = table.Column<double>(type: "float", nullable: true),
                    CompanyId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CreatedBy = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    LastModifyDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    LastModifyBy = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    // As in the other two tables, Id is the only key, and AllocationReportId is
                    // not checked against anything.
                    table.PrimaryKey("PK_AssetAllocationPeriodReports", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes the three tables that Up made, together with every row in them. Up
            // creates no foreign keys between the tables, so the order of the three drops does not
            // matter. Each plain DROP TABLE fails if its table is already gone.
            migrationBuilder.DropTable(
                name: "AssetAllocationPeriodCostReports");

            // Dropping the detail table also discards its PeriodId and
            // AssetAllocationPeriodReportId values. No constraint linked them to anything, so no
            // other table is checked or changed by this drop.
            migrationBuilder.DropTable(
                name: "AssetAllocationPeriodDetails");

            // The tests build a down script from a later migration back to an empty database and
            // expect a DROP TABLE for every mapped table, this one included.
            migrationBuilder.DropTable(
                name: "AssetAllocationPeriodReports");
        }
    }
}
