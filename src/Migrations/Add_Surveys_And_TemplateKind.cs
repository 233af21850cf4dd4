/*
 * Reverses the survey and template-kind schema change by dropping the three survey tables,
 * removing the composite template index and its Kind column, then recreating the single-column
 * IsCurrent index.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class Add_Surveys_And_TemplateKind : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "RisSurveyInvitationEvents");

            migrationBuilder.DropTable(
                name: "RisSurveySettings");

            migrationBuilder.DropTable(
                name: "RisSurveyInvitations");

            // The composite index is removed before the Kind column it names is dropped.
            migrationBuilder.DropIndex(
                name: "IX_RisPatientIntakeTemplates_Kind_IsCurrent",
                table: "RisPatientIntakeTemplates");

            migrationBuilder.DropColumn(
                name: "Kind",
                table: "RisPatientIntakeTemplates");

            // Restores a single-column IsCurrent index so the templates table is not left without
            // an index on IsCurrent.
            migrationBuilder.CreateIndex(
                name: "IX_RisPatientIntakeTemplates_IsCurrent",
                table: "RisPatientIntakeTemplates",
                column: "IsCurrent");
        }
    }
}
