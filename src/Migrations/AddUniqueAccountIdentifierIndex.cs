/*
 * Enforces unique account Identifiers in the database with two filtered PostgreSQL unique indexes
 * on GeneralLedgerAccounts: one on Identifier alone for rows without a tenant, and one on
 * (TenantId, Identifier) for tenant rows. Soft-deleted rows and rows with a null Identifier are
 * outside both filters, so they never conflict. Down drops both indexes by name.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Melteria.Ris.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <summary>
    /// Adds database-level unique constraints for GL account Identifiers.
    /// 
    /// 1. Host accounts (TenantId IS NULL): partial unique index on Identifier.
    /// 2. Tenant accounts (TenantId IS NOT NULL): partial unique composite index on (TenantId, Identifier).
    /// </summary>
    [DbContext(typeof(RisDbContext))]
    [Migration("20260807204636_AddUniqueAccountIdentifierIndex")]
    public partial class AddUniqueAccountIdentifierIndex : Migration
    {
        /// <summary>
        /// Two indexes are needed because a PostgreSQL unique index treats NULLs as distinct by
        /// default, so the composite index alone would let two host rows share an Identifier.
        /// Creating either index fails if live duplicates already exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Host-level accounts (no tenant): Identifier must be unique across all host accounts.
            migrationBuilder.CreateIndex(
                name: "IX_GeneralLedgerAccounts_Identifier_Host_Unique",
                table: "GeneralLedgerAccounts",
                column: "Identifier",
                unique: true,
                filter: "\"IsDeleted\" = false AND \"Identifier\" IS NOT NULL AND \"TenantId\" IS NULL");

            // Tenant-scoped accounts: (TenantId, Identifier) must be unique per tenant.
            migrationBuilder.CreateIndex(
                name: "IX_GeneralLedgerAccounts_TenantId_Identifier_Unique",
                table: "GeneralLedgerAccounts",
                columns: new[] { "TenantId", "Identifier" },
                unique: true,
                filter: "\"IsDeleted\" = false AND \"Identifier\" IS NOT NULL AND \"TenantId\" IS NOT NULL");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The two indexes are independent, so dropping them in either order works.
            migrationBuilder.DropIndex(
                name: "IX_GeneralLedgerAccounts_Identifier_Host_Unique",
                table: "GeneralLedgerAccounts");

            migrationBuilder.DropIndex(
                name: "IX_GeneralLedgerAccounts_TenantId_Identifier_Unique",
                table: "GeneralLedgerAccounts");
        }
    }
}
