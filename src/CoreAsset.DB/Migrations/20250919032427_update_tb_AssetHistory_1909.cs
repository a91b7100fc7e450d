/*
 * An Entity Framework Core migration that creates an AssetHistories table holding only a non-null
 * Guid key, and drops it again when the migration is rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CoreAsset.DB.Migrations
{
    [DbContext(typeof(CoreAssetDbContext))]
    [Migration("20250919032427_update_tb_AssetHistory_1909")]
    public partial class update_tb_AssetHistory_1909 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table gets one column, Id, stored as a SQL Server uniqueidentifier.
            migrationBuilder.CreateTable(
                name: "AssetHistories",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AssetHistories", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes every row it holds.
            migrationBuilder.DropTable(
                name: "AssetHistories");
        }
    }
}
