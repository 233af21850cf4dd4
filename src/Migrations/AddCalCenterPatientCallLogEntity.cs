/*
 * Rolls this migration back by dropping the CallCenterPatientCallLogs table.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddCalCenterPatientCallLogEntity : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also discards every call-log row stored in it.
            migrationBuilder.DropTable(
                name: "CallCenterPatientCallLogs");
        }
    }
}
