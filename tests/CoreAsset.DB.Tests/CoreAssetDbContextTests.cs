/*
 * Saves a handful of entities through CoreAssetDbContext and reads them back in a fresh context.
 * It checks that column mappings, decimal values, nullable doubles, audit fields and the
 * ObjectType property survive the round trip.
 */
using CoreAsset.Entities;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace CoreAsset.DB.Tests
{
    // SQLite stands in here for the SQL Server that the project targets.
    public class CoreAssetDbContextTests
    {
        [Fact]
        public void StoresAndReadsRecords()
        {
            // An in-memory SQLite database lasts only while its connection is open, so the test
            // opens one connection and gives the same instance to both contexts.
            using var connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            var options = new DbContextOptionsBuilder<CoreAssetDbContext>().UseSqlite(connection).Options;

            var user = Guid.NewGuid();
            using (var context = new CoreAssetDbContext(options))
            {
                // EnsureCreated builds the schema from the current model, not from the migrations.
                context.Database.EnsureCreated();
                context.AssetAllocationPeriod.Add(new AssetAllocationPeriod { AssetCode = "A-001", AssetName = "Forklift" });
                context.AssetAllocationPeriod.Add(new AssetAllocationPeriod { AssetCode = "A-002", AssetName = "Crane" });
                // The value 1234567890.12 has twelve digits, two of them after the point, which
                // fits the decimal(15,2) that the migrations give Price.
                context.VoucherItems.Add(new VoucherItem { Price = 1234567890.12m, OriginalPrice = 99.5m });
                context.AssetAllocationPeriodReports.Add(new AssetAllocationPeriodReport { TotalFactor = 1.5, WorkingDays = 22, CreatedDate = new DateTime(2025, 10, 18), LastModifyBy = user });
                context.ImportHistoryEntities.Add(new ImportHistoryEntity { ObjectType = "Asset", FileName = "assets.xlsx" });
                context.SaveChanges();
            }

            // A second context starts with an empty change tracker, so every value below comes
            // from the database.
            using (var context = new CoreAssetDbContext(options))
            {
                // Ordering by AssetCode makes the array comparison independent of the order in
                // which rows come back.
                Assert.Equal(new[] { "A-001 Forklift", "A-002 Crane" },
                    context.AssetAllocationPeriod.OrderBy(x => x.AssetCode).Select(x => x.AssetCode + " " + x.AssetName).ToArray());
                // Single also fails if more than one row was stored.
                var item = context.VoucherItems.Single();
                Assert.Equal((1234567890.12m, 99.5m), (item.Price, item.OriginalPrice));
                var report = context.AssetAllocationPeriodReports.Single();
                Assert.Equal((1.5, 22), (report.TotalFactor, report.WorkingDays));
                Assert.Equal((new DateTime(2025, 10, 18), user), (report.CreatedDate, report.LastModifyBy));
                Assert.Equal("assets.xlsx", context.ImportHistoryEntities.Single(x => x.ObjectType == "Asset").FileName);
            }
        }
    }
}
