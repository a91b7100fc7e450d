/*
 * Alters an Entity Framework Core database schema. Up drops three columns from
 * ImportHistoryEntities, renames two columns, widens FileName and ErrorMessage, adds asset, region
 * and import history columns to several tables, and creates a SealingEfficiencyRawSouths table
 * that holds only a key. Down undoes each step in roughly reverse order, so the schema returns to
 * its earlier shape, but dropped data is not brought back. Renames keep existing column data,
 * drops discard it, and added non-nullable columns are filled from their given defaults.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CoreAsset.DB.Migrations
{
    /// <inheritdoc />
    public partial class udpate_tb_AssetAllocationPeriod : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping these columns discards their stored values; Down re-adds them without the
            // old data, with IsDeleted set to false on every row.
            migrationBuilder.DropColumn(
                name: "IsDeleted",
                table: "ImportHistoryEntities");

            migrationBuilder.DropColumn(
                name: "LastModifiedByUserId",
                table: "ImportHistoryEntities");

            migrationBuilder.DropColumn(
                name: "LastModifiedOnDate",
                table: "ImportHistoryEntities");

            // A rename keeps the column's data in place, unlike a drop followed by an add.
            migrationBuilder.RenameColumn(
                name: "Type",
                table: "ImportHistoryEntities",
                newName: "ObjectType");

            // Existing batch ids stay in the renamed column, so rows keep their link values under
            // the new name.
            migrationBuilder.RenameColumn(
                name: "ImportBatchId",
                table: "SealingEfficiencyRaws",
                newName: "ImportHistoryId");

            // Widening from 255 to 1000 characters keeps every existing value, since no stored
            // name can exceed the new limit.
            migrationBuilder.AlterColumn<string>(
                name: "FileName",
                table: "ImportHistoryEntities",
                type: "nvarchar(1000)",
                maxLength: 1000,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(255)",
                oldMaxLength: 255,
                oldNullable: true);

            // Moving to nvarchar(max) removes the 4000-character cap, which is why no maxLength is
            // passed here.
            migrationBuilder.AlterColumn<string>(
                name: "ErrorMessage",
                table: "ImportHistoryEntities",
                type: "nvarchar(max)",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(4000)",
                oldMaxLength: 4000,
                oldNullable: true);

            // The column is non-nullable, so the given default is written into every existing row
            // when the column is added; AssetId below works the same way.
            migrationBuilder.AddColumn<Guid>(
                name: "AllocationPeriodId",
                table: "AssetAllocationPeriod",
                type: "uniqueidentifier",
                nullable: false,
                defaultValue: new Guid("00000000-0000-0000-0000-000000000000"));

            // Nullable text columns need no default, and existing rows get NULL.
            migrationBuilder.AddColumn<string>(
                name: "AssetCode",
                table: "AssetAllocationPeriod",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "AssetId",
                table: "AssetAllocationPeriod",
                type: "uniqueidentifier",
                nullable: false,
                defaultValue: new Guid("00000000-0000-0000-0000-000000000000"));

            migrationBuilder.AddColumn<string>(
                name: "AssetName",
                table: "AssetAllocationPeriod",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Region",
                table: "SealingEfficiencyRaws",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Region",
                table: "SealingEfficiencySummaries",
                type: "nvarchar(max)",
                nullable: true);

            // Nullable, so existing transport rows carry no import history id until one is
            // written.
            migrationBuilder.AddColumn<Guid>(
                name: "ImportHistoryId",
                table: "TransportEfficiencyRaw",
                type: "uniqueidentifier",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "ImportHistoryId",
                table: "TransportEfficiencyReports",
                type: "uniqueidentifier",
                nullable: true);

            // The table is created with only its key column, and Down drops it first.
            migrationBuilder.CreateTable(
                name: "SealingEfficiencyRawSouths",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // The constraint name follows the PK_ plus table name pattern that EF Core
                    // uses by convention.
                    table.PrimaryKey("PK_SealingEfficiencyRawSouths", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards every row stored in it since Up ran.
            migrationBuilder.DropTable(
                name: "SealingEfficiencyRawSouths");

            migrationBuilder.DropColumn(
                name: "ImportHistoryId",
                table: "TransportEfficiencyReports");

            migrationBuilder.DropColumn(
                name: "ImportHistoryId",
                table: "TransportEfficiencyRaw");

            migrationBuilder.DropColumn(
                name: "Region",
                table: "SealingEfficiencySummaries");

            migrationBuilder.DropColumn(
                name: "Region",
                table: "SealingEfficiencyRaws");

            // Removing these columns loses any allocation period and asset values written after Up
            // ran.
            migrationBuilder.DropColumn(
                name: "AllocationPeriodId",
                table: "AssetAllocationPeriod");

            migrationBuilder.DropColumn(
                name: "AssetCode",
                table: "AssetAllocationPeriod");

            migrationBuilder.DropColumn(
                name: "AssetId",
                table: "AssetAllocationPeriod");

            migrationBuilder.DropColumn(
                name: "AssetName",
                table: "AssetAllocationPeriod");

            // Renames the column back, and its stored values are kept.
            migrationBuilder.RenameColumn(
                name: "ImportHistoryId",
                table: "SealingEfficiencyRaws",
                newName: "ImportBatchId");

            migrationBuilder.RenameColumn(
                name: "ObjectType",
                table: "ImportHistoryEntities",
                newName: "Type");

            // Narrowing back to 255 characters makes SQL Server reject the alter if any stored
            // file name is longer, so such rows must be shortened first.
            migrationBuilder.AlterColumn<string>(
                name: "FileName",
                table: "ImportHistoryEntities",
                type: "nvarchar(255)",
                maxLength: 255,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(1000)",
                oldMaxLength: 1000,
                oldNullable: true);

            // The same holds for ErrorMessage: any stored text longer than 4000 characters blocks
            // the change.
            migrationBuilder.AlterColumn<string>(
                name: "ErrorMessage",
                table: "ImportHistoryEntities",
                type: "nvarchar(4000)",
                maxLength: 4000,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(max)",
                oldNullable: true);

            // The column is non-nullable, so every existing row gets false.
            migrationBuilder.AddColumn<bool>(
                name: "IsDeleted",
                table: "ImportHistoryEntities",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // These columns come back as NULL on all rows, because Up dropped their earlier
            // values.
            migrationBuilder.AddColumn<Guid>(
                name: "LastModifiedByUserId",
                table: "ImportHistoryEntities",
                type: "uniqueidentifier",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "LastModifiedOnDate",
                table: "ImportHistoryEntities",
                type: "datetime2",
                nullable: true);
        }
    }
}
