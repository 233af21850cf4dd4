/*
 * Rolls back this migration by dropping the invoice counter, invoice line and invoice tables in
 * that order, discarding every row they hold.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace Melteria.Ris.Migrations;

/// <inheritdoc />
public partial class Invoicing_PhaseA : Migration {
	#region Methods

	/// <inheritdoc />
	protected override void Down(MigrationBuilder migrationBuilder) {
		migrationBuilder.DropTable(
				name: "InvoicingInvoiceCounters");

		migrationBuilder.DropTable(
				name: "InvoicingInvoiceLines");

		migrationBuilder.DropTable(
				name: "InvoicingInvoices");
	}

	#endregion
}
