/*
 * Builds a SQL Server context for EF Core design-time tools such as migrations, taking the
 * connection string from the first argument.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace CoreAsset.DB
{
    public class CoreAssetDbContextFactory : IDesignTimeDbContextFactory<CoreAssetDbContext>
    {
        public CoreAssetDbContext CreateDbContext(string[] args)
        {
            // With no arguments it falls back to a local CoreAsset database using integrated
            // Windows authentication.
            var settings = new CoreAssetDbSettings
            {
                ConnectionString = args.Length > 0 ? args[0] : "Server=localhost;Database=CoreAsset;Trusted_Connection=True;TrustServerCertificate=True"
            };
            var options = new DbContextOptionsBuilder<CoreAssetDbContext>().UseSqlServer(settings.ConnectionString).Options;
            return new CoreAssetDbContext(options);
        }
    }
}
