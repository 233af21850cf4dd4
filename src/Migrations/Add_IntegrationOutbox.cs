/*
 * Reverts this schema migration by dropping the outgoing message table, then the partner link
 * table, when the migration is rolled back.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class Add_IntegrationOutbox : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table discards every row it holds, so a rollback loses any stored
            // messages.
            migrationBuilder.DropTable(
                name: "IntegrationOutgoingMessages");

            migrationBuilder.DropTable(
                name: "IntegrationPartnerLinks");
        }
    }
}
