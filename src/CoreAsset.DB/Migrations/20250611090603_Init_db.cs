using CoreAsset.DB;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace CoreAsset.DB.Migrations
{
    /// <inheritdoc />
    public partial class Init_db : Migration
    {
        /// <inheritdoc />

        protected override void Down(MigrationBuilder migrationBuilder)
        {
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

            migrationBuilder.DropTable(
                name: "Maintenance");
        }
    }
}
