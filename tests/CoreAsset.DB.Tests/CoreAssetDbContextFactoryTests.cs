/*
 * Checks the connection string that the context factory builds, and the SQL text that the
 * migrations produce in both directions, by comparing strings only.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace CoreAsset.DB.Tests
{
    // Script generation needs no SQL Server.
    public class CoreAssetDbContextFactoryTests
    {
        [Fact]
        public void FillsTheSettingsFromTheArgumentsOrTheDefault()
        {
            // The argument must come through unchanged at the start of the connection string with
            // a semicolon after it, so anything the factory adds comes after it.
            using (var context = new CoreAssetDbContextFactory().CreateDbContext(new[] { "Data Source=db.example;Initial Catalog=Assets" }))
                Assert.StartsWith("Data Source=db.example;Initial Catalog=Assets;", context.Database.GetConnectionString());
            // With no arguments, the factory falls back to a connection string whose catalog is
            // CoreAsset.
            using (var context = new CoreAssetDbContextFactory().CreateDbContext(Array.Empty<string>()))
                Assert.Contains("Initial Catalog=CoreAsset", context.Database.GetConnectionString());
        }

        [Fact]
        public void UpScriptCreatesEveryTableBeforeChangingIt()
        {
            using var context = new CoreAssetDbContextFactory().CreateDbContext(Array.Empty<string>());
            // With no arguments, GenerateScript covers every migration from an empty database up
            // to the latest one.
            var script = context.GetService<IMigrator>().GenerateScript();

            foreach (var table in context.Model.GetEntityTypes().Select(e => e.GetTableName()))
            {
                // IndexOf gives the first CREATE TABLE for the table, or -1. The assertion runs
                // before the slice below because a negative index would throw instead of reporting
                // the failing table.
                var created = script.IndexOf($"CREATE TABLE [{table}] (");
                Assert.True(created >= 0, table);
                // Neither an ALTER TABLE nor an sp_rename target for the table may appear before
                // its CREATE TABLE.
                foreach (var change in new[] { $"ALTER TABLE [{table}] ", $"N'[{table}]." })
                    Assert.DoesNotContain(change, script[..created]);
            }
            Assert.Contains("ALTER TABLE [VoucherItems] ALTER COLUMN [Price] decimal(15,2) NOT NULL;", script);
            Assert.Contains("EXEC sp_rename N'[ImportHistoryEntities].[Type]', N'ObjectType', 'COLUMN';", script);
            Assert.Contains("ALTER TABLE [AssetAllocationPeriod] ADD [AssetCode] nvarchar(max) NULL;", script);
            // These two checks guard the audit column types: CreatedDate must never be a Guid
            // column, and LastModifyBy must never be a date column, anywhere in the script.
            Assert.DoesNotContain("[CreatedDate] uniqueidentifier", script);
            Assert.DoesNotContain("[LastModifyBy] datetime2", script);
        }

        [Fact]
        public void DownScriptDropsEveryTable()
        {
            using var context = new CoreAssetDbContextFactory().CreateDbContext(Array.Empty<string>());
            // Scripting from a named later migration down to InitialDatabase produces the Down
            // steps back to an empty database.
            var script = context.GetService<IMigrator>().GenerateScript("20251029112519_udpate_tb_AssetAllocationPeriod", Migration.InitialDatabase);

            foreach (var table in context.Model.GetEntityTypes().Select(e => e.GetTableName()))
                Assert.Contains($"DROP TABLE [{table}];", script);
            Assert.Contains("EXEC sp_rename N'[ImportHistoryEntities].[ObjectType]', N'Type', 'COLUMN';", script);
        }
    }
}
