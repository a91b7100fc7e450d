/*
 * Entity Framework Core migration that creates an AssetHistories table with only a non-nullable
 * Guid Id column, and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using CoreAsset.DB;

#nullable disable

namespace CoreAsset.DB.Migrations
{
    /// <inheritdoc />
    public partial class add_TB_AssetHistory : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The uniqueidentifier store type maps the Guid key to SQL Server's GUID column type.
            migrationBuilder.CreateTable(
                name: "AssetHistories",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the primary key, so every row needs a unique Id.
                    table.PrimaryKey("PK_AssetHistories", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up; dropping the table discards any rows it holds.
            migrationBuilder.DropTable(
                name: "AssetHistories");
        }
    }
}
