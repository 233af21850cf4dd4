/*
 * Rolls the migration back by dropping each intake table, which discards its rows; EF Core calls
 * Down to revert this migration.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class Add_PatientIntakes : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The tables named after intakes drop first and RisPatientIntakes drops last, so any
            // reference from them to it is already gone.
            migrationBuilder.DropTable(
                name: "RisPatientIntakeAttachments");

            migrationBuilder.DropTable(
                name: "RisPatientIntakeEvents");

            migrationBuilder.DropTable(
                name: "RisPatientIntakeSettings");

            migrationBuilder.DropTable(
                name: "RisPatientIntakeTemplates");

            migrationBuilder.DropTable(
                name: "RisPatientIntakes");
        }
    }
}
