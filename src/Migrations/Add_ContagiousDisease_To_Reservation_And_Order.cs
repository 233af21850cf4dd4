/*
 * EF Core runs Up when this migration is applied and Down when it is reverted; the attributes bind
 * it to RisDbContext and supply the id that orders it among the migrations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    public partial class Add_ContagiousDisease_To_Reservation_And_Order : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, this default lets existing reservation rows get
            // false instead of the add failing on null.
            migrationBuilder.AddColumn<bool>(
                name: "ContagiousDisease",
                table: "RisReservations",
                type: "boolean",
                nullable: false,
                defaultValue: false
            );
            migrationBuilder.AddColumn<bool>(
                name: "ContagiousDisease",
                table: "RisOrders",
                type: "boolean",
                nullable: false,
                defaultValue: false
            );
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any flags already stored, and reapplying Up brings
            // every row back as false.
            migrationBuilder.DropColumn(
                name: "ContagiousDisease",
                table: "RisReservations"
            );
            migrationBuilder.DropColumn(
                name: "ContagiousDisease",
                table: "RisOrders"
            );
        }
    }
}
