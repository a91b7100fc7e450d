using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CoreAsset.DB.Migrations
{
    /// <inheritdoc />
    public partial class UpdateRangePrice : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ImportHistoryEntities");

            migrationBuilder.DropTable(
                name: "SealingEfficiencyRaws");

            migrationBuilder.DropTable(
                name: "SealingEfficiencySummaries");

            migrationBuilder.AlterColumn<decimal>(
                name: "Price",
                table: "VoucherItems",
                type: "decimal(10,2)",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(15,2)",
                oldNullable: false);

            migrationBuilder.AlterColumn<decimal>(
                name: "OriginalPrice",
                table: "VoucherItems",
                type: "decimal(10,2)",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(15,2)",
                oldNullable: false);
        }
    }
}
