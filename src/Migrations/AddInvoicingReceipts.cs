/*
 * Undoes this migration's schema change through a single table drop when the database is rolled
 * back.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddInvoicingReceipts : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes every row it holds, so a rollback loses stored
            // receipt data.
            migrationBuilder.DropTable(
                name: "InvoicingReceipts");
        }
    }
}
