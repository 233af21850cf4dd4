/*
 * Rolls back the opening-balance migration by dropping the batch-lines table first and then the
 * batches table, within the single Down method that EF Core runs on rollback.
 */
#nullable disable

namespace Melteria.Ris.Migrations
{
    public partial class Add_OpeningBalance_Batches : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(name: "GeneralLedgerOpeningBalanceBatchLines");
            migrationBuilder.DropTable(name: "GeneralLedgerOpeningBalanceBatches");
        }
    }
}
