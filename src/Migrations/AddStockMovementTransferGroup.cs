/*
 * Changes the schema of InventoryStockMovements: applying the migration adds a nullable boolean
 * column, a nullable uuid column and a plain index on the uuid column, while rolling it back
 * removes all three. Up and Down are each other's inverse and are run by the Entity Framework Core
 * migration runner, not called directly.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    public partial class AddStockMovementTransferGroup : Migration
    {
        /// <summary>
        /// Both columns are nullable with no default, so rows that already exist get null and need
        /// no backfill.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<bool>(
                name: "IsTransferIn",
                table: "InventoryStockMovements",
                type: "boolean",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "TransferGroupId",
                table: "InventoryStockMovements",
                type: "uuid",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_InventoryStockMovements_TransferGroupId",
                table: "InventoryStockMovements",
                column: "TransferGroupId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The index goes first: in PostgreSQL, dropping TransferGroupId would remove its index
            // too, and a later DropIndex would then fail.
            migrationBuilder.DropIndex(
                name: "IX_InventoryStockMovements_TransferGroupId",
                table: "InventoryStockMovements");

            // Dropping the columns discards any stored transfer flags and group ids, so a rollback
            // loses that data.
            migrationBuilder.DropColumn(
                name: "IsTransferIn",
                table: "InventoryStockMovements");

            migrationBuilder.DropColumn(
                name: "TransferGroupId",
                table: "InventoryStockMovements");
        }
    }
}
