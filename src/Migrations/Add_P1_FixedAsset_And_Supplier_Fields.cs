/*
 * Adds eight columns across the InventorySuppliers and GeneralLedgerFixedAssets tables, then
 * indexes two of them; Down removes the same objects. Up creates the columns before the indexes
 * because each index covers a new column, and Down drops the indexes before the columns for the
 * same reason. Existing rows get null in every new column except IsVatRegistered, which is filled
 * with false.
 */
using System;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20261216012735_Add_P1_FixedAsset_And_Supplier_Fields")]
    public partial class Add_P1_FixedAsset_And_Supplier_Fields : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "Code",
                table: "InventorySuppliers",
                type: "character varying(32)",
                maxLength: 32,
                nullable: true);

            // The default is required because the column is non-null: existing supplier rows need
            // a value when the column is added, so each one starts as false.
            migrationBuilder.AddColumn<bool>(
                name: "IsVatRegistered",
                table: "InventorySuppliers",
                type: "boolean",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<short>(
                name: "PreferredPaymentMethod",
                table: "InventorySuppliers",
                type: "smallint",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "TaxId",
                table: "InventorySuppliers",
                type: "character varying(32)",
                maxLength: 32,
                nullable: true);

            // numeric(5,2) keeps two decimal places and at most three integer digits, so values
            // such as 3.00 or 15.50 fit, 999.99 is the largest, and 1000 is rejected.
            migrationBuilder.AddColumn<decimal>(
                name: "WhtPercent",
                table: "InventorySuppliers",
                type: "numeric(5,2)",
                precision: 5,
                scale: 2,
                nullable: true);

            // The precision sits only in the type string: numeric(9,4) allows four decimal places,
            // up to 99999.9999.
            migrationBuilder.AddColumn<decimal>(
                name: "AnnualRatePercent",
                table: "GeneralLedgerFixedAssets",
                type: "numeric(9,4)",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "BranchId",
                table: "GeneralLedgerFixedAssets",
                type: "uuid",
                nullable: true);

            // The date type stores no time of day, so any time part of the DateTime value is not
            // kept in this column.
            migrationBuilder.AddColumn<DateTime>(
                name: "DepreciationStartDate",
                table: "GeneralLedgerFixedAssets",
                type: "date",
                nullable: true);

            // Codes must be unique within a tenant, but the filter leaves null codes out of the
            // index, so many suppliers may have no code while two suppliers in one tenant cannot
            // both use the same code. The quoted name matches PostgreSQL's case-sensitive
            // identifier.
            migrationBuilder.CreateIndex(
                name: "IX_InventorySuppliers_TenantId_Code",
                table: "InventorySuppliers",
                columns: new[] { "TenantId", "Code" },
                unique: true,
                filter: "\"Code\" IS NOT NULL");

            // Non-unique: one branch can hold many assets, and the index only speeds lookups by
            // tenant and branch.
            migrationBuilder.CreateIndex(
                name: "IX_GeneralLedgerFixedAssets_TenantId_BranchId",
                table: "GeneralLedgerFixedAssets",
                columns: new[] { "TenantId", "BranchId" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The indexes go first because they depend on Code and BranchId.
            migrationBuilder.DropIndex(
                name: "IX_InventorySuppliers_TenantId_Code",
                table: "InventorySuppliers");

            migrationBuilder.DropIndex(
                name: "IX_GeneralLedgerFixedAssets_TenantId_BranchId",
                table: "GeneralLedgerFixedAssets");

            // Dropping a column deletes its data, so running Down and then Up again brings the
            // columns back empty.
            migrationBuilder.DropColumn(
                name: "Code",
                table: "InventorySuppliers");

            migrationBuilder.DropColumn(
                name: "IsVatRegistered",
                table: "InventorySuppliers");

            migrationBuilder.DropColumn(
                name: "PreferredPaymentMethod",
                table: "InventorySuppliers");

            migrationBuilder.DropColumn(
                name: "TaxId",
                table: "InventorySuppliers");

            migrationBuilder.DropColumn(
                name: "WhtPercent",
                table: "InventorySuppliers");

            migrationBuilder.DropColumn(
                name: "AnnualRatePercent",
                table: "GeneralLedgerFixedAssets");

            migrationBuilder.DropColumn(
                name: "BranchId",
                table: "GeneralLedgerFixedAssets");

            migrationBuilder.DropColumn(
                name: "DepreciationStartDate",
                table: "GeneralLedgerFixedAssets");
        }
    }
}
