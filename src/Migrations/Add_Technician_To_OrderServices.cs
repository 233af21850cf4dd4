/*
 * Entity Framework Core migration for PostgreSQL whose Up adds three columns to RisOrderServices
 * and whose Down drops exactly those three, so the two methods mirror each other.
 */
using System;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Volo.Abp.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20261003041939_Add_Technician_To_OrderServices")]
    public partial class Add_Technician_To_OrderServices : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Declared NOT NULL, so the default of false is what lets this succeed on a table that
            // already has rows; each existing order service starts as not needing a technician.
            migrationBuilder.AddColumn<bool>(
                name: "RequiredTechnician",
                table: "RisOrderServices",
                type: "boolean",
                nullable: false,
                defaultValue: false);

            // Nullable, so existing rows get null here and in the name column, meaning no
            // technician is assigned.
            migrationBuilder.AddColumn<Guid>(
                name: "Technician_TechnicianId",
                table: "RisOrderServices",
                type: "uuid",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Technician_TechnicianName",
                table: "RisOrderServices",
                type: "text",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards stored values, so reapplying Up afterwards resets every row to
            // false and null rather than restoring earlier assignments.
            migrationBuilder.DropColumn(
                name: "RequiredTechnician",
                table: "RisOrderServices");

            migrationBuilder.DropColumn(
                name: "Technician_TechnicianId",
                table: "RisOrderServices");

            migrationBuilder.DropColumn(
                name: "Technician_TechnicianName",
                table: "RisOrderServices");
        }
    }
}
