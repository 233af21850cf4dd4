/*
 * Undoes the credit note and counter series schema change in a set order: the credit note lines
 * table before the credit notes table, then the index covering Series, then both columns, and
 * finally the narrower unique index.
 */
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Volo.Abp.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    public partial class AddInvoiceOriginCreditNotesAndCounterSeries : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "InvoicingCreditNoteLines");

            migrationBuilder.DropTable(
                name: "InvoicingCreditNotes");

            // This index includes Series, so it is removed before that column is dropped.
            migrationBuilder.DropIndex(
                name: "IX_InvoicingInvoiceCounters_TenantId_BranchId_FiscalYear_Series",
                table: "InvoicingInvoiceCounters");

            migrationBuilder.DropColumn(
                name: "Origin",
                table: "InvoicingInvoices");

            migrationBuilder.DropColumn(
                name: "Series",
                table: "InvoicingInvoiceCounters");

            // Creation fails if counter rows share a tenant, branch and fiscal year and differ
            // only by series, because without Series those rows become duplicates.
            migrationBuilder.CreateIndex(
                name: "IX_InvoicingInvoiceCounters_TenantId_BranchId_FiscalYear",
                table: "InvoicingInvoiceCounters",
                columns: new[] { "TenantId", "BranchId", "FiscalYear" },
                unique: true);
        }
    }
}
