/*
 * Adds a root-account column and a depth column to general ledger accounts, fills them for
 * existing rows, and indexes them, with Down reversing each step. Up adds both columns with
 * defaults, runs a recursive walk from parentless accounts down the ParentId links, then patches
 * any rows the walk did not reach. Only after both updates does it create a root lookup index and
 * a filtered per-tenant unique index on account code.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20260820010232_AddAccountRootIdAndDepth")]
    public partial class AddAccountRootIdAndDepth : Migration
    {
        /// <summary>
        /// Order matters: the fallback update finds missed rows by their untouched RootId default,
        /// so it must run after the recursive walk.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Add RootId and Depth as NOT NULL with safe defaults so the
            // migration can be applied to databases that already contain rows.
            migrationBuilder.AddColumn<int>(
                name: "Depth",
                table: "GeneralLedgerAccounts",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            // Each existing row gets this default, which marks it as not yet backfilled until one
            // of the two updates below overwrites it.
            migrationBuilder.AddColumn<Guid>(
                name: "RootId",
                table: "GeneralLedgerAccounts",
                type: "uuid",
                nullable: false,
                defaultValue: Guid.Empty);

            // Backfill RootId + Depth by walking each account up its
            // ParentId chain (depth-limited at 32 to guard against any
            // legacy cycles).
            migrationBuilder.Sql(@"
                WITH RECURSIVE tree AS (
                  SELECT ""Id"", ""Id"" AS ""RootId"", 0 AS ""Depth""
                    FROM ""GeneralLedgerAccounts"" WHERE ""ParentId"" IS NULL
                  UNION ALL
                  SELECT c.""Id"", t.""RootId"", t.""Depth"" + 1
                    FROM ""GeneralLedgerAccounts"" c JOIN tree t ON c.""ParentId"" = t.""Id""
                   WHERE t.""Depth"" < 32)
                UPDATE ""GeneralLedgerAccounts"" a
                   SET ""RootId"" = tree.""RootId"", ""Depth"" = tree.""Depth""
                  FROM tree
                 WHERE a.""Id"" = tree.""Id"";
            ");

            // Rows not reached by the recursive walk (e.g. children whose
            // parent no longer exists) fall back to their parent's Id, or
            // their own Id when they have no parent, as root.
            migrationBuilder.Sql(@"
                UPDATE ""GeneralLedgerAccounts""
                   SET ""RootId"" = COALESCE(""ParentId"", ""Id""),
                       ""Depth"" = CASE WHEN ""ParentId"" IS NULL THEN 0 ELSE 1 END
                 WHERE ""RootId"" = '00000000-0000-0000-0000-000000000000';
            ");

            // For accounts A (no parent), B under A and C under B, the walk gives A, B and C
            // RootId A, with depths 0, 1 and 2.
            migrationBuilder.CreateIndex(
                name: "IX_GeneralLedgerAccounts_RootId",
                table: "GeneralLedgerAccounts",
                column: "RootId");

            // Only live, tenant-owned rows with a null Identifier must have distinct codes, so
            // host rows and soft-deleted rows may repeat a code. Creating the index fails if such
            // duplicates already exist.
            migrationBuilder.CreateIndex(
                name: "IX_GeneralLedgerAccounts_TenantId_Code_Unique",
                table: "GeneralLedgerAccounts",
                columns: new[] { "TenantId", "Code" },
                unique: true,
                filter: "\"IsDeleted\" = false AND \"Identifier\" IS NULL AND \"TenantId\" IS NOT NULL");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Indexes are dropped before the columns, because PostgreSQL drops an index along with
            // its column and a later DropIndex would then fail.
            migrationBuilder.DropIndex(
                name: "IX_GeneralLedgerAccounts_RootId",
                table: "GeneralLedgerAccounts");

            migrationBuilder.DropIndex(
                name: "IX_GeneralLedgerAccounts_TenantId_Code_Unique",
                table: "GeneralLedgerAccounts");

            migrationBuilder.DropColumn(
                name: "Depth",
                table: "GeneralLedgerAccounts");

            migrationBuilder.DropColumn(
                name: "RootId",
                table: "GeneralLedgerAccounts");
        }
    }
}
