/*
 * Adds a required document number of up to 100 characters and a nullable integer tenant id to the
 * opening payables table, then enforces a unique tenant, supplier and document number combination;
 * Down reverses this, index first.
 */
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Melteria.Ris.Migrations;

/// <inheritdoc />
public partial class Add_OpeningPayables_DocumentNumber : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
            // Existing rows receive the empty string, so the NOT NULL constraint holds without a
            // backfill.
            migrationBuilder.AddColumn<string>(
                name: "DocumentNumber",
                table: "InvOpeningPayables",
                type: "character varying(100)",
                maxLength: 100,
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<int>(
                name: "TenantId",
                table: "InvOpeningPayables",
                type: "integer",
                nullable: true);

            // Existing rows all get a NULL TenantId, and PostgreSQL treats NULLs as distinct in
            // unique indexes by default, so their shared empty document numbers do not collide.
            migrationBuilder.CreateIndex(
                name: "IX_Opening_Supplier_Doc",
                table: "InvOpeningPayables",
                columns: new[] { "TenantId", "SupplierId", "DocumentNumber" },
                unique: true);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
            // The index covers both columns dropped below, so it is removed first.
            migrationBuilder.DropIndex(
                name: "IX_Opening_Supplier_Doc",
                table: "InvOpeningPayables");

            // Dropping these columns discards any document numbers and tenant ids stored since Up
            // ran.
            migrationBuilder.DropColumn(
                name: "DocumentNumber",
                table: "InvOpeningPayables");

            migrationBuilder.DropColumn(
                name: "TenantId",
                table: "InvOpeningPayables");
    }
}
