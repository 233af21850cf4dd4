/*
 * Adds a nullable uuid column OpenedBranchId to Ris.user_shifts when applied and drops it when
 * reverted, so Up and Down must name the same schema, table and column.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20260817225423_AddUserShiftOpenedBranchId")]
    public partial class AddUserShiftOpenedBranchId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows get NULL and need no default value.
            migrationBuilder.AddColumn<Guid>(
                name: "OpenedBranchId",
                schema: "Ris",
                table: "user_shifts",
                type: "uuid",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any stored branch ids are lost; reapplying Up restores only an empty column.
            migrationBuilder.DropColumn(
                name: "OpenedBranchId",
                schema: "Ris",
                table: "user_shifts");
        }
    }
}
