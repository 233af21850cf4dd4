/*
 * Creates and drops a PostgreSQL partial unique index on RisAccounts.AccountIdentifier through raw
 * SQL, so rollback removes exactly what Up adds.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

#pragma warning disable CA1814

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddUniqueAccountIdentifierIndex : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only active rows with a non-empty identifier are indexed, so deleted or
            // empty-identifier rows never conflict; existing active duplicates make creation fail.
            migrationBuilder.Sql(
                "CREATE UNIQUE INDEX IF NOT EXISTS \"ux_risacc_identifier\" " +
                "ON \"RisAccounts\" (\"AccountIdentifier\") " +
                "WHERE \"IsDeleted\" = false AND \"AccountIdentifier\" != ''");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the index by the same name Up creates; IF EXISTS lets rollback succeed when it
            // is absent.
            migrationBuilder.Sql("DROP INDEX IF EXISTS \"ux_risacc_identifier\"");
        }
    }
}
