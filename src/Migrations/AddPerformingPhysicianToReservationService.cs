/*
 * Adds two nullable columns to the RisReservationServices table, a uuid identifier and a text name
 * for a performing physician, and Down removes both again.
 */
using System;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20260723033415_AddPerformingPhysicianToReservationService")]
    public partial class AddPerformingPhysicianToReservationService : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows that already exist get no value and the column needs no default.
            migrationBuilder.AddColumn<Guid>(
                name: "PerformingPhysicianId",
                table: "RisReservationServices",
                type: "uuid",
                nullable: true);

            // Plain text stored beside the id; no key or constraint here ties it to that column.
            migrationBuilder.AddColumn<string>(
                name: "PerformingPhysicianName",
                table: "RisReservationServices",
                type: "text",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops both columns, along with any values stored in them.
            migrationBuilder.DropColumn(
                name: "PerformingPhysicianId",
                table: "RisReservationServices");

            migrationBuilder.DropColumn(
                name: "PerformingPhysicianName",
                table: "RisReservationServices");
        }
    }
}
