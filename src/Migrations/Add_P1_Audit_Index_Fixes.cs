/*
 * Replaces uniqueness indexes on suppliers, opening-stock loads and supplier payables with
 * filtered unique indexes, and adds a plain index on ledger account ParentId. Up drops the old
 * indexes before creating the new ones, because two new indexes reuse old names. Down reverses
 * this and restores the earlier definitions. Creating a unique index fails, and the migration
 * stops, if existing rows already break the new rule.
 */
#nullable disable

using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20261216154546_Add_P1_Audit_Index_Fixes")]
    public partial class Add_P1_Audit_Index_Fixes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Must be dropped first so the stricter index below can reuse this name.
            migrationBuilder.DropIndex(
                name: "IX_InventorySuppliers_TenantId_Code",
                table: "InventorySuppliers");

            migrationBuilder.DropIndex(
                name: "IX_InventoryOpeningStockLoads_BranchId",
                table: "InventoryOpeningStockLoads");

            migrationBuilder.DropIndex(
                name: "IX_InventoryOpeningStockLoads_TenantId_BranchId",
                table: "InventoryOpeningStockLoads");

            // The name must match the stored index name exactly, including the trailing "~".
            migrationBuilder.DropIndex(
                name: "IX_GeneralLedgerPayables_TenantId_OriginType_SupplierId_Docume~",
                table: "GeneralLedgerPayables");

            // PostgreSQL treats NULLs as distinct in unique indexes, so the TenantId and Code
            // index below lets two rows with a null TenantId share a Code. For example, two rows
            // with null TenantId and Code "A" pass that index but fail this one.
            migrationBuilder.CreateIndex(
                name: "IX_InventorySuppliers_Code_Host_Unique",
                table: "InventorySuppliers",
                column: "Code",
                unique: true,
                filter: "\"Code\" IS NOT NULL AND \"TenantId\" IS NULL AND \"IsDeleted\" = false");

            // Soft-deleted rows are excluded, so a Code can be used again once its row is soft
            // deleted.
            migrationBuilder.CreateIndex(
                name: "IX_InventorySuppliers_TenantId_Code",
                table: "InventorySuppliers",
                columns: new[] { "TenantId", "Code" },
                unique: true,
                filter: "\"Code\" IS NOT NULL AND \"IsDeleted\" = false");

            // TenantId is not part of the key, so each BranchId can have only one live row with
            // Status 0, whatever its tenant.
            migrationBuilder.CreateIndex(
                name: "IX_InventoryOpeningStockLoads_BranchId",
                table: "InventoryOpeningStockLoads",
                column: "BranchId",
                unique: true,
                filter: "\"Status\" = 0 AND \"IsDeleted\" = false");

            // Without TenantId in the key, two live OriginType 3 rows with the same supplier and
            // document number conflict even when their tenants differ.
            migrationBuilder.CreateIndex(
                name: "IX_GeneralLedgerPayables_OriginType_SupplierId_DocumentNumber",
                table: "GeneralLedgerPayables",
                columns: new[] { "OriginType", "SupplierId", "DocumentNumber" },
                unique: true,
                filter: "\"OriginType\" = 3 AND \"IsDeleted\" = false");

            // Non-unique, so many accounts can share a ParentId.
            migrationBuilder.CreateIndex(
                name: "IX_GeneralLedgerAccounts_ParentId",
                table: "GeneralLedgerAccounts",
                column: "ParentId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // New indexes are dropped first so the old names are free to be recreated below.
            migrationBuilder.DropIndex(
                name: "IX_InventorySuppliers_Code_Host_Unique",
                table: "InventorySuppliers");

            migrationBuilder.DropIndex(
                name: "IX_InventorySuppliers_TenantId_Code",
                table: "InventorySuppliers");

            migrationBuilder.DropIndex(
                name: "IX_InventoryOpeningStockLoads_BranchId",
                table: "InventoryOpeningStockLoads");

            migrationBuilder.DropIndex(
                name: "IX_GeneralLedgerPayables_OriginType_SupplierId_DocumentNumber",
                table: "GeneralLedgerPayables");

            migrationBuilder.DropIndex(
                name: "IX_GeneralLedgerAccounts_ParentId",
                table: "GeneralLedgerAccounts");

            // This earlier definition has no IsDeleted filter, so it fails if a soft-deleted row
            // shares a TenantId and Code with another row.
            migrationBuilder.CreateIndex(
                name: "IX_InventorySuppliers_TenantId_Code",
                table: "InventorySuppliers",
                columns: new[] { "TenantId", "Code" },
                unique: true,
                filter: "\"Code\" IS NOT NULL");

            // Restored as a non-unique index.
            migrationBuilder.CreateIndex(
                name: "IX_InventoryOpeningStockLoads_BranchId",
                table: "InventoryOpeningStockLoads",
                column: "BranchId");

            migrationBuilder.CreateIndex(
                name: "IX_InventoryOpeningStockLoads_TenantId_BranchId",
                table: "InventoryOpeningStockLoads",
                columns: new[] { "TenantId", "BranchId" },
                unique: true,
                filter: "\"Status\" = 0 AND \"IsDeleted\" = false");

            migrationBuilder.CreateIndex(
                name: "IX_GeneralLedgerPayables_TenantId_OriginType_SupplierId_Docume~",
                table: "GeneralLedgerPayables",
                columns: new[] { "TenantId", "OriginType", "SupplierId", "DocumentNumber" },
                unique: true,
                filter: "\"OriginType\" = 3 AND \"IsDeleted\" = false");
        }
    }
}
