/*
 * Up and Down are inverses, and EF Core runs them through the RisDbContext model named in the
 * attributes.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20261003190926_Add_MovedFromReservationId_To_ReservationPayments")]
    public partial class Add_MovedFromReservationId_To_ReservationPayments : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable lets the column be added to a table that already has rows without a default
            // value; those rows hold NULL.
            migrationBuilder.AddColumn<Guid>("MovedFromReservationId", "RisReservationPayments", type: "uuid", nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any values already stored in this column.
            migrationBuilder.DropColumn("MovedFromReservationId", "RisReservationPayments");
        }
    }
}
