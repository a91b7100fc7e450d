/*
 * Exposes the asset, liquidation, maintenance, voucher, allocation, ETL reporting and efficiency
 * entity types to Entity Framework Core as queryable, change-tracked sets within one context. With
 * no OnModelCreating override, the model is built by convention from these properties, so mapping
 * details rest on the entity classes.
 */
using CoreAsset.Entities;
using CoreAsset.Entities.Performance;
using CoreAsset.Entities.SealingEfficiencies;
using CoreAsset.Entities.TransportEfficiencies;
using Microsoft.EntityFrameworkCore;

namespace CoreAsset.DB
{
    public class CoreAssetDbContext : DbContext
    {
        /// <summary>
        /// Options typed to this context let dependency injection supply provider and connection
        /// settings, and passing them to the base makes them take effect.
        /// </summary>
        public CoreAssetDbContext(DbContextOptions<CoreAssetDbContext> options)
            : base(options)
        { }

        /// <summary>
        /// By EF Core convention each property name becomes the default table name unless the
        /// entity maps its own, so renaming one changes the schema and needs a migration.
        /// </summary>
        public DbSet<Asset> Assets { get; set; }
        public DbSet<AssetItem> AssetItems { get; set; }
        /// <summary>
        /// Singular, like AssetAllocationPeriod below, so its default table name is singular too.
        /// </summary>
        public DbSet<AssetChangedValue> AssetChangedValue { get; set; }
        public DbSet<Liquidation> Liquidations { get; set; }
        public DbSet<LiquidationDetail> LiquidationDetails { get; set; }
        public DbSet<Evaluation> Evaluations { get; set; }
        public DbSet<Maintenance> Maintenances { get; set; }
        public DbSet<MaintenanceConfig> MaintenanceConfigs { get; set; }
        public DbSet<ETLDepreciationTwo> ETLDepreciationTwos { get; set; }
        public DbSet<ETLDepreciationFour> ETLDepreciationFours { get; set; }
        public DbSet<ETLAssetPresent> ETLAssetPresents { get; set; }
        public DbSet<ETLDashBoard> ETLDashBoards { get; set; }
        public DbSet<ETLInventoryPeriod> ETLInventoryPeriods { get; set; }
        public DbSet<Voucher> Vouchers { get; set; }
        public DbSet<VoucherItem> VoucherItems { get; set; }
        public DbSet<AssetHistory> AssetHistories { get; set; }
        public DbSet<AllocationPeriod> AllocationPeriods { get; set; }
        public DbSet<AllocationPeriodIndicator> AllocationPeriodIndicators { get; set; }
        public DbSet<TransportEfficiencyReport> TransportEfficiencyReports { get; set; }
        public DbSet<TransportEfficiencyRaw> TransportEfficiencyRaws { get; set; }
        public DbSet<AssetAllocationPeriod> AssetAllocationPeriod { get; set; }
        public DbSet<SealingEfficiencyRaw> SealingEfficiencyRaws { get; set; }
        public DbSet<SealingEfficiencyRawSouth> SealingEfficiencyRawSouths { get; set; }
        public DbSet<SealingEfficiencySummary> SealingEfficiencySummaries { get; set; }
        public DbSet<ImportHistoryEntity> ImportHistoryEntities { get; set; }
        public DbSet<AssetAllocationPeriodDetail> AssetAllocationPeriodDetails { get; set; }
        public DbSet<AssetAllocationPeriodCostReport> AssetAllocationPeriodCostReports { get; set; }
        public DbSet<AssetAllocationPeriodReport> AssetAllocationPeriodReports { get; set; }
        public DbSet<SortingMachinePerformance> SortingMachinePerformances { get; set; }
    }
}
