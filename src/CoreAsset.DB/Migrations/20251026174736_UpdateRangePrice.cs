/*
 * Widens the two price columns on VoucherItems from decimal(10,2) to decimal(15,2) and creates
 * three tables keyed by a GUID Id. Down undoes Up in reverse order: it drops the three tables,
 * then narrows both price columns back to decimal(10,2). Each step is independent; the three new
 * tables have no foreign keys to each other or to VoucherItems.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CoreAsset.DB.Migrations
{
    /// <inheritdoc />
    public partial class UpdateRangePrice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // decimal(15,2) keeps two decimal places and raises the integer digits from 8 to 13,
            // so a value such as 123456789.00 now fits; existing rows convert without rounding
            // because the scale stays at 2.
            migrationBuilder.AlterColumn<decimal>(
                name: "Price",
                table: "VoucherItems",
                type: "decimal(15,2)",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(10,2)",
                oldNullable: false);

            // OriginalPrice is widened the same way as Price, so both columns keep the same
            // precision.
            migrationBuilder.AlterColumn<decimal>(
                name: "OriginalPrice",
                table: "VoucherItems",
                type: "decimal(15,2)",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(10,2)",
                oldNullable: false);

            // Id and IsDeleted are the only non-nullable columns. Type has no length limit, while
            // FileName and ErrorMessage are capped at 255 and 4000 characters.
            migrationBuilder.CreateTable(
                name: "ImportHistoryEntities",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Type = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FileName = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    ErrorMessage = table.Column<string>(type: "nvarchar(4000)", maxLength: 4000, nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    LastModifiedByUserId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    LastModifiedOnDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // Id is the only key; no indexes or foreign keys are created for this table.
                    table.PrimaryKey("PK_ImportHistoryEntities", x => x.Id);
                });

            // ImportBatchId is a nullable GUID with no foreign key, so the database does not check
            // it against any other table.
            migrationBuilder.CreateTable(
                name: "SealingEfficiencyRaws",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ImportBatchId = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SealingEfficiencyRaws", x => x.Id);
                });

            // This table is created with only its key column.
            migrationBuilder.CreateTable(
                name: "SealingEfficiencySummaries",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SealingEfficiencySummaries", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ImportHistoryEntities");

            migrationBuilder.DropTable(
                name: "SealingEfficiencyRaws");

            migrationBuilder.DropTable(
                name: "SealingEfficiencySummaries");

            // Narrowing back to decimal(10,2) requires every stored Price to be below 100,000,000
            // in magnitude; a larger value makes the conversion fail with an overflow error.
            migrationBuilder.AlterColumn<decimal>(
                name: "Price",
                table: "VoucherItems",
                type: "decimal(10,2)",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(15,2)",
                oldNullable: false);

            // OriginalPrice has the same limit when it is narrowed back.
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
