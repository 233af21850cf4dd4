/*
 * Adds a non-null boolean IsPostable column to Bookkeeping.Accounts, then sets it true for each
 * account that no row names as its ParentId; Down drops the column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Melteria.Ris.EntityFrameworkCore;
using AbpEx.GeneralLedger.EntityFrameworkCore;

#nullable disable
#pragma warning disable CA1874, CA1861

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20260820011225_AddAccountIsPostable")]
    public class AddAccountIsPostable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills every existing row, so the column can be non-null before the
            // update below runs.
            migrationBuilder.AddColumn<bool>(
                name: "IsPostable",
                schema: "Bookkeeping",
                table: "Accounts",
                type: "boolean",
                nullable: false,
                defaultValue: false);

            // Must run after AddColumn: an account with one child stays false, while that child,
            // having none, becomes true.
            migrationBuilder.Sql(
                "UPDATE \"Bookkeeping\".\"Accounts\" a SET \"IsPostable\" = TRUE " +
                "WHERE NOT EXISTS (SELECT 1 FROM \"Bookkeeping\".\"Accounts\" c WHERE c.\"ParentId\" = a.\"Id\");");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards any flags changed since Up ran.
            migrationBuilder.DropColumn(
                name: "IsPostable",
                schema: "Bookkeeping",
                table: "Accounts");
        }
    }
}
