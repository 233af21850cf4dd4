using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Melteria.Ris.Migrations
{
    public partial class Add_MiniEmr_LabAnswers : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "MiniEmrOrderServiceLabAnswerValues");

            migrationBuilder.DropTable(
                name: "MiniEmrPatientChronicAnswers");

            migrationBuilder.DropTable(
                name: "MiniEmrOrderServiceLabAnswers");
        }
    }
}
