/*
 * Adds a nullable uuid ClientRequestId column to RisOrders, plus a unique index on the tenant and
 * key pair that leaves out rows with no key. Down undoes Up in reverse order, dropping the index
 * before the column.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Melteria.Ris.EntityFrameworkCore;

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20260906033452_Add_Order_ClientRequestId")]
    public partial class Add_Order_ClientRequestId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Tenant-scoped create key. Nullable + filtered unique index
            // => existing rows without a key are unaffected.
            migrationBuilder.AddColumn<Guid>(
                name: "ClientRequestId",
                table: "RisOrders",
                type: "uuid",
                nullable: true);

            // The filter is raw PostgreSQL, so the column name is quoted to keep its mixed case.
            // For example, tenant A may store key K once and tenant B may also use K, but a second
            // K for tenant A is rejected.
            migrationBuilder.CreateIndex(
                name: "IX_RisOrders_TenantId_ClientRequestId",
                table: "RisOrders",
                columns: new[] { "TenantId", "ClientRequestId" },
                unique: true,
                filter: "\"ClientRequestId\" IS NOT NULL");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The index covers the new column, so it is removed before that column.
            migrationBuilder.DropIndex(
                name: "IX_RisOrders_TenantId_ClientRequestId",
                table: "RisOrders");

            // Dropping the column discards any keys stored since Up ran.
            migrationBuilder.DropColumn(
                name: "ClientRequestId",
                table: "RisOrders");
        }
    }
}
