using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CoreAsset.DB.Migrations
{
    /// <inheritdoc />
    public partial class init_TB_Allocation_Period_Report : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "AssetAllocationPeriodCostReports");

            migrationBuilder.DropTable(
                name: "AssetAllocationPeriodDetails");

            migrationBuilder.DropTable(
                name: "AssetAllocationPeriodReports");
        }
    }
}
