/*
 * Up and Down act on the same index by its name, so the two must keep that name identical for a
 * rollback to undo the apply.
 */
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations;

/// <inheritdoc />
public partial class Add_OrderService_OrderId_Index : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // No uniqueness is requested, so the index is non-unique and many service rows may share
        // one order id.
        migrationBuilder.CreateIndex(
            name: "IX_RisOrderServices_Order_OrderId",
            table: "RisOrderServices",
            column: "Order_OrderId");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The index is found only by this name, so a name that differs from the one in Up leaves
        // rollback unable to find it.
        migrationBuilder.DropIndex(
            name: "IX_RisOrderServices_Order_OrderId",
            table: "RisOrderServices");
    }
}
