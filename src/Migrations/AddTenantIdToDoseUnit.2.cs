/*
 * Schema migration that adds a nullable uuid TenantId column and an index on it to npr_dose_unit
 * in Up, and removes both in Down.
 */
using System;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
#nullable disable
namespace Melteria.Ris.Migrations
{
    /// <summary>
    /// Add TenantId to npr_dose_unit (IDoseUnit : IMultiTenant).
    /// Adds nullable Guid column + index so existing rows are unaffected (host-wide).
    /// </summary>
    [DbContext(typeof(RisDbContext))]
    [Migration("20260811143034_AddTenantIdToDoseUnit")]
    public partial class AddTenantIdToDoseUnit : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable with no default, so rows already in the table get null instead of making
            // the column add fail.
            migrationBuilder.AddColumn<Guid>(
                name: "TenantId",
                table: "npr_dose_unit",
                type: "uuid",
                nullable: true);

            // A plain, non-unique index, so many rows may share one TenantId or null.
            migrationBuilder.CreateIndex(
                name: "IX_npr_dose_unit_TenantId",
                table: "npr_dose_unit",
                column: "TenantId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The index goes first, because dropping the column first would already remove its
            // index in PostgreSQL, and this DropIndex would then fail.
            migrationBuilder.DropIndex(
                name: "IX_npr_dose_unit_TenantId",
                table: "npr_dose_unit");

            migrationBuilder.DropColumn(
                name: "TenantId",
                table: "npr_dose_unit");
        }
    }
}
