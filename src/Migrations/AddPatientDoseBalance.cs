/*
 * Rolls back an Entity Framework Core schema migration by removing the PatientDoseBalances table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddPatientDoseBalance : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards all rows stored in it.
            migrationBuilder.DropTable(
                name: "PatientDoseBalances");
        }
    }
}
