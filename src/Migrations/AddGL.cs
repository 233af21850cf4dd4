using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Volo.Abp.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    public partial class AddGL : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "GeneralLedgerAccountDefaultTypeEnum");

            migrationBuilder.DropTable(
                name: "GeneralLedgerAccounts");

            migrationBuilder.DropTable(
                name: "GeneralLedgerAccountTypeEnum");

            migrationBuilder.DropTable(
                name: "GeneralLedgerChartOfAccounts");

            migrationBuilder.DropTable(
                name: "GeneralLedgerCurrencies");

            migrationBuilder.DropTable(
                name: "GeneralLedgerJournals");

            migrationBuilder.DropTable(
                name: "GeneralLedgerLedgers");
        }
    }
}
