/*
 * Adds two required columns to the InventoryConsumables table and then backfills every existing
 * row in the same Up call, so the UPDATE must stay after both AddColumn calls that create its
 * targets. Down removes both columns and their data.
 */
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class Add_DispensingUnit_To_InventoryConsumables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adding a non-nullable column to a table that already has rows needs a default; the
            // empty string lasts only until the backfill below copies UoM.
            migrationBuilder.AddColumn<string>(
                name: "DispensingUnit",
                table: "InventoryConsumables",
                type: "character varying(32)",
                maxLength: 32,
                nullable: false,
                defaultValue: "");

            // Existing rows get 0 here, then the backfill sets them to 1.
            migrationBuilder.AddColumn<decimal>(
                name: "UnitsPerPurchaseUnit",
                table: "InventoryConsumables",
                type: "numeric",
                nullable: false,
                defaultValue: 0m);

            // Backfill existing rows: dispensing unit = UoM, units-per-purchase-unit = 1.
            migrationBuilder.Sql(
                @"UPDATE ""InventoryConsumables"" SET ""DispensingUnit"" = ""UoM"", ""UnitsPerPurchaseUnit"" = 1;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping loses every backfilled value; running Up again recomputes them from UoM.
            migrationBuilder.DropColumn(
                name: "DispensingUnit",
                table: "InventoryConsumables");

            migrationBuilder.DropColumn(
                name: "UnitsPerPurchaseUnit",
                table: "InventoryConsumables");
        }
    }
}
