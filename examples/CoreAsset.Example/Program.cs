// SQLite stands in here for the SQL Server that CoreAsset.DB targets.
using CoreAsset.DB;
using CoreAsset.Entities;
using Microsoft.EntityFrameworkCore;

namespace CoreAsset.Example
{
    public class Program
    {
        public static int Main(string[] args)
        {
            // Needs a database file, an asset code and an asset name; with fewer arguments it
            // prints usage to stderr and exits with code 1.
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: CoreAsset.Example <database file> <asset code> <asset name>");
                return 1;
            }

            var settings = new CoreAssetDbSettings { ConnectionString = $"Data Source={args[0]}" };
            var options = new DbContextOptionsBuilder<CoreAssetDbContext>().UseSqlite(settings.ConnectionString).Options;
            using var context = new CoreAssetDbContext(options);
            // EnsureCreated builds the schema from the current model only when the database does
            // not exist yet, and it does not apply migrations.
            context.Database.EnsureCreated();
            context.AssetAllocationPeriod.Add(new AssetAllocationPeriod { AssetCode = args[1], AssetName = args[2] });
            context.SaveChanges();

            // Lists every stored row ordered by code, so rows added by earlier runs appear
            // alongside the new one.
            foreach (var period in context.AssetAllocationPeriod.OrderBy(x => x.AssetCode))
                Console.WriteLine($"{period.AssetCode} {period.AssetName}");
            return 0;
        }
    }
}
