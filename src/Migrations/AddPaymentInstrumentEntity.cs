/*
 * Rolls back the payment instrument schema by dropping its ledger table and the order payments'
 * link column.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Melteria.Ris.Migrations
{
    public partial class AddPaymentInstrumentEntity : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "GeneralLedgerPaymentInstruments");

            // Stored payment-to-instrument links are lost here.
            migrationBuilder.DropColumn(
                name: "PaymentInstrumentId",
                table: "RisOrderPayments");
        }
    }
}
