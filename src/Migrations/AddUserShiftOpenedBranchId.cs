/*
 * Paired Up and Down steps add and remove one nullable column, and the attributes below tie this
 * migration to RisDbContext.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations;

[DbContext(typeof(RisDbContext))]
[Migration("20260817225423_AddUserShiftOpenedBranchId")]
public partial class AddUserShiftOpenedBranchId : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Nullable, so existing shift rows get NULL and no default value is needed.
        migrationBuilder.AddColumn<Guid>(
            name: "OpenedBranchId",
            table: "RisUserShift",
            type: "uuid",
            nullable: true);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Reverting discards any branch values already stored in this column.
        migrationBuilder.DropColumn(
            name: "OpenedBranchId",
            table: "RisUserShift");
    }
}
