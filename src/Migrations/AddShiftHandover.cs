/*
 * Adds two nullable columns to the RisUserShift table, a uuid for the handover user's id and a
 * text column for that user's name, and drops both again when the migration is reverted.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations;

/// <inheritdoc />
[DbContext(typeof(RisDbContext))]
[Migration("20260815231730_AddShiftHandover")]
public partial class AddShiftHandover : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The column is nullable, so existing shift rows need no value when it is added.
        migrationBuilder.AddColumn<Guid>(
            name: "HandoverToUserId",
            table: "RisUserShift",
            type: "uuid",
            nullable: true);

        migrationBuilder.AddColumn<string>(
            name: "HandoverToUserName",
            table: "RisUserShift",
            type: "text",
            nullable: true);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping the columns discards any handover ids and names already stored in them.
        migrationBuilder.DropColumn(
            name: "HandoverToUserId",
            table: "RisUserShift");

        migrationBuilder.DropColumn(
            name: "HandoverToUserName",
            table: "RisUserShift");
    }
}
