/*
 * Creates the RisOrderLogs table, where each row holds up to 4096 characters of required log text
 * tied to one row of RisOrders, and indexes it by creation time and by order.
 */
#nullable disable

using System;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20260302224110_AddOrderLog")]
    public partial class AddOrderLog : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // CreatedAt is stored without a time zone, so the values carry no offset and readers
            // must agree on which clock they use.
            migrationBuilder.CreateTable(
                name: "RisOrderLogs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    LogText = table.Column<string>(type: "character varying(4096)", maxLength: 4096, nullable: false),
                    OrderId = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    // No default is given for Id here, so each insert has to supply the Guid.
                    table.PrimaryKey("PK_RisOrderLogs", x => x.Id);
                    // Cascade means deleting an order also deletes its log rows, and a log row
                    // whose OrderId has no matching order is rejected.
                    table.ForeignKey(
                        name: "FK_RisOrderLogs_RisOrders_OrderId",
                        column: x => x.OrderId,
                        principalTable: "RisOrders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Lets queries filter or sort logs by time across all orders without scanning the
            // table.
            migrationBuilder.CreateIndex(
                name: "IX_RisOrderLogs_CreatedAt",
                table: "RisOrderLogs",
                column: "CreatedAt");

            // Speeds up loading one order's logs and finding the rows to remove during a cascade
            // delete.
            migrationBuilder.CreateIndex(
                name: "IX_RisOrderLogs_OrderId",
                table: "RisOrderLogs",
                column: "OrderId");
        }
    }
}
