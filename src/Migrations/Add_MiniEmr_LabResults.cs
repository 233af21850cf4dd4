/*
 * Rolls the lab-result schema back by dropping four tables one after another, deleting their
 * stored rows as well.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class Add_MiniEmr_LabResults : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each DropTable call removes a whole table, so running Down discards every saved lab
            // record.
            migrationBuilder.DropTable(
                name: "MiniEmrLabLineStatusEvents");

            migrationBuilder.DropTable(
                name: "MiniEmrLabResultValues");

            migrationBuilder.DropTable(
                name: "MiniEmrLabOrderLines");

            // Result versions go last, after the other three tables.
            migrationBuilder.DropTable(
                name: "MiniEmrLabResultVersions");
        }
    }
}
