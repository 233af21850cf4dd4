/*
 * Adds two columns to the RisUserShift table, a nullable uuid BranchId and a non-null boolean
 * VarianceSettled, and removes them again when the migration is rolled back.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20260622060551_ShiftVarianceSettlement")]
    public partial class ShiftVarianceSettlement : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing shift rows stay valid without any branch value.
            migrationBuilder.AddColumn<Guid>(
                name: "BranchId",
                table: "RisUserShift",
                type: "uuid",
                nullable: true);

            // Non-null columns need a default to fill existing rows, so every current shift starts
            // as unsettled.
            migrationBuilder.AddColumn<bool>(
                name: "VarianceSettled",
                table: "RisUserShift",
                type: "boolean",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting drops these columns, and any values already stored in them are lost.
            migrationBuilder.DropColumn(
                name: "BranchId",
                table: "RisUserShift");

            migrationBuilder.DropColumn(
                name: "VarianceSettled",
                table: "RisUserShift");
        }
    }
}
