/*
 * Sets up the first database schema for CoreAssetDbContext. Up creates eleven tables and Down
 * drops the same eleven, so applying and then reverting this migration leaves none of them behind.
 * Every table has just one column: a non-null Guid Id, stored as the SQL Server type
 * uniqueidentifier, which is also its primary key. No table refers to another, so neither method
 * depends on the order of its calls. EF Core records the identifier from the Migration attribute
 * in its history table, which is how it knows this step has already run.
 */
using CoreAsset.DB;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace CoreAsset.DB.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(CoreAssetDbContext))]
    [Migration("20250611090603_Init_db")]
    public partial class Init_db : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each CreateTable call follows one pattern. The columns lambda builds an anonymous
            // object whose property names become the column names. The constraints lambda then
            // picks columns from that object by those same names. To add a column, add a property
            // to the anonymous object and refer to it by that name in the constraints.
            migrationBuilder.CreateTable(
                name: "AssetChangedValue",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // Key names follow the form PK_ plus the table name. A later migration that
                    // drops or renames this key must use the same string, or the database command
                    // fails.
                    table.PrimaryKey("PK_AssetChangedValue", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "AssetItems",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // No database default is declared for Id. A row inserted outside EF Core must
                    // therefore carry its own Guid, because the column is non-null.
                    table.PrimaryKey("PK_AssetItems", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Assets",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Assets", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "ETLAssetPresent",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ETLAssetPresent", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "ETLDashBoard",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ETLDashBoard", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "ETLDepreciationFour",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ETLDepreciationFour", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "ETLDepreciationTwo",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ETLDepreciationTwo", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Evalutions",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Evalutions", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "LiquidationDetails",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LiquidationDetails", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Liquidations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Liquidations", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Maintenance",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // Up ends after the eleventh table. Each table created here has a matching
                    // DropTable in Down, so any table added to Up needs its own drop there to keep
                    // the revert complete.
                    table.PrimaryKey("PK_Maintenance", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up by dropping every table Up created. Dropping a table removes its
            // rows too, so reverting this migration loses all data held in these tables.
            migrationBuilder.DropTable(
                name: "AssetChangedValue");

            migrationBuilder.DropTable(
                name: "AssetItems");

            migrationBuilder.DropTable(
                name: "Assets");

            migrationBuilder.DropTable(
                name: "ETLAssetPresent");

            migrationBuilder.DropTable(
                name: "ETLDashBoard");

            migrationBuilder.DropTable(
                name: "ETLDepreciationFour");

            migrationBuilder.DropTable(
                name: "ETLDepreciationTwo");

            migrationBuilder.DropTable(
                name: "Evalutions");

            migrationBuilder.DropTable(
                name: "LiquidationDetails");

            migrationBuilder.DropTable(
                name: "Liquidations");

            // None of the eleven tables has a foreign key. This last drop, like the others, can
            // therefore run in any position without a constraint error.
            migrationBuilder.DropTable(
                name: "Maintenance");
        }
    }
}
