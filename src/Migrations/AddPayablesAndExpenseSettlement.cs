/*
 * Reverses the payables and expense-settlement schema change by removing the payables table,
 * removing the supplier, payable, due-date and settlement columns and their indexes from the
 * expenses table, and then making the cash or bank account column required again.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddPayablesAndExpenseSettlement : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "GeneralLedgerPayables");

            // Both indexes are dropped before their PayableId and SupplierId columns because
            // PostgreSQL removes a column's indexes along with the column, so the later DropIndex
            // calls would then fail on a missing index.
            migrationBuilder.DropIndex(
                name: "IX_GeneralLedgerExpenses_PayableId",
                table: "GeneralLedgerExpenses");

            migrationBuilder.DropIndex(
                name: "IX_GeneralLedgerExpenses_SupplierId",
                table: "GeneralLedgerExpenses");

            migrationBuilder.DropColumn(
                name: "DueDate",
                table: "GeneralLedgerExpenses");

            migrationBuilder.DropColumn(
                name: "PayableId",
                table: "GeneralLedgerExpenses");

            migrationBuilder.DropColumn(
                name: "SettlementType",
                table: "GeneralLedgerExpenses");

            migrationBuilder.DropColumn(
                name: "SupplierId",
                table: "GeneralLedgerExpenses");

            // Once all five added columns are gone, CashBankAccountId is the last expense column
            // left to revert.
            migrationBuilder.DropColumn(
                name: "SupplierName",
                table: "GeneralLedgerExpenses");

            // Restore the original (non-nullable) CashBankAccountId shape.
            migrationBuilder.AlterColumn<Guid>(
                name: "CashBankAccountId",
                table: "GeneralLedgerExpenses",
                type: "uuid",
                nullable: false,
                defaultValue: new Guid("00000000-0000-0000-0000-000000000000"),
                oldClrType: typeof(Guid),
                oldType: "uuid",
                oldNullable: true);
        }
    }
}
