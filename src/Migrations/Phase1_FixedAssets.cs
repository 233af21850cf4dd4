/*
 * Reverts this schema migration by dropping the three general-ledger fixed-asset tables.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    public partial class Phase1_FixedAssets : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table discards all its rows, so rolling back loses any stored fixed-asset
            // data.
            migrationBuilder.DropTable(name: "GeneralLedgerFixedAssetCategories");
            migrationBuilder.DropTable(name: "GeneralLedgerFixedAssetDepreciations");
            migrationBuilder.DropTable(name: "GeneralLedgerFixedAssets");
        }
    }
}
