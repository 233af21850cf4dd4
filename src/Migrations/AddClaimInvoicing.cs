/*
 * Reverses the claim invoicing schema change by dropping the deduction posting table, then
 * removing the claim index and the claim and provider columns from the invoice table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddClaimInvoicing : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "InvoicingClaimDeductionPostings");

            // The index on ClaimId is dropped before that column is removed below.
            migrationBuilder.DropIndex(
                name: "IX_InvoicingInvoices_ClaimId",
                table: "InvoicingInvoices");

            migrationBuilder.DropColumn(
                name: "ClaimId",
                table: "InvoicingInvoices");

            migrationBuilder.DropColumn(
                name: "ProviderId",
                table: "InvoicingInvoices");
        }
    }
}
