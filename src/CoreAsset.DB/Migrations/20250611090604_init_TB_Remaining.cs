/*
 * Creates ten SQL Server tables in Up and drops the same ten in Down, so rolling back this
 * migration removes everything it added. Nine tables hold only a non-null uniqueidentifier Id
 * column that is also the primary key, and VoucherItems adds two decimal price columns. No table
 * references another, so neither method depends on the order of its steps. The DbContext and
 * Migration attributes tie the class to CoreAssetDbContext and give the ID that EF Core records in
 * its migrations history table once Up has run.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CoreAsset.DB.Migrations
{
    [DbContext(typeof(CoreAssetDbContext))]
    [Migration("20250611090604_init_TB_Remaining")]
    public partial class init_TB_Remaining : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each table gets a named primary key constraint, PK_ plus the table name, which goes
            // away with the table when Down drops it.
            migrationBuilder.CreateTable(
                name: "AllocationPeriodIndicators",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the Id column alone, and the column has no default value, so each
                    // insert must supply the Guid.
                    table.PrimaryKey("PK_AllocationPeriodIndicators", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "AllocationPeriods",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AllocationPeriods", x => x.Id);
                });

            // Unlike most tables here, this name is singular, matching the context's
            // AssetAllocationPeriod set that the example program writes to.
            migrationBuilder.CreateTable(
                name: "AssetAllocationPeriod",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AssetAllocationPeriod", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "ETLInventoryPeriods",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ETLInventoryPeriods", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "MaintenanceConfigs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MaintenanceConfigs", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "SortingMachinePerformances",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SortingMachinePerformances", x => x.Id);
                });

            // This name is also singular and matches the Table attribute on the
            // TransportEfficiencyRaw entity.
            migrationBuilder.CreateTable(
                name: "TransportEfficiencyRaw",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TransportEfficiencyRaw", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "TransportEfficiencyReports",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TransportEfficiencyReports", x => x.Id);
                });

            // VoucherItems is the only table here with columns beyond Id: two required
            // decimal(10,2) amounts, each holding at most 8 whole digits and 2 decimals, so
            // 99999999.99 is the largest value that fits.
            migrationBuilder.CreateTable(
                name: "VoucherItems",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Price = table.Column<decimal>(type: "decimal(10,2)", nullable: false),
                    OriginalPrice = table.Column<decimal>(type: "decimal(10,2)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key covers only Id, and Price and OriginalPrice carry no unique
                    // or check constraint, so duplicate and negative amounts are accepted.
                    table.PrimaryKey("PK_VoucherItems", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Vouchers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Vouchers", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up table by table; because no foreign keys link these tables, the drop
            // order can change freely.
            migrationBuilder.DropTable(
                name: "AllocationPeriodIndicators");

            migrationBuilder.DropTable(
                name: "AllocationPeriods");

            migrationBuilder.DropTable(
                name: "AssetAllocationPeriod");

            migrationBuilder.DropTable(
                name: "ETLInventoryPeriods");

            migrationBuilder.DropTable(
                name: "MaintenanceConfigs");

            migrationBuilder.DropTable(
                name: "SortingMachinePerformances");

            migrationBuilder.DropTable(
                name: "TransportEfficiencyRaw");

            migrationBuilder.DropTable(
                name: "TransportEfficiencyReports");

            migrationBuilder.DropTable(
                name: "VoucherItems");

            // Dropping a table deletes its rows too, so running Down loses all data stored in
            // these ten tables.
            migrationBuilder.DropTable(
                name: "Vouchers");
        }
    }
}
