/*
 * Reverting the migration drops two receipt tables, permanently discarding every row they hold.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddReceiptAccountsAndShiftReceipts : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also removes its indexes and constraints.
            migrationBuilder.DropTable(
                name: "GeneralLedgerReceiptAccounts");

            // The name must match the database table exactly, or the rollback fails.
            migrationBuilder.DropTable(
                name: "RisShiftReceipts");
        }
    }
}
