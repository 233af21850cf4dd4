/*
 * Rolls back the expense-accounting schema by using EF Core's migration builder to drop the
 * general-ledger expense category and expense tables from the database.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddLightAccountingExpenses : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "GeneralLedgerExpenseCategories");

            // Dropping the table also deletes every stored expense row, so rolling back loses that
            // data.
            migrationBuilder.DropTable(
                name: "GeneralLedgerExpenses");
        }
    }
}
