/*
 * Adds a nullable uuid TenantId column to six tables in Up, and Down drops that same column from
 * the same six tables, so the two methods exactly mirror each other. The attributes tie the class
 * to RisDbContext and give it the identifier EF Core records in its migrations history, which
 * decides when Up or Down is run.
 */
using System;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <summary>
    /// Adds a nullable TenantId column to the six RIS entities that
    /// previously had no tenant isolation.
    /// </summary>
    [DbContext(typeof(RisDbContext))]
    [Migration("20260811134732_AddTenantIdToRisNonTenantEntities")]
    public partial class AddTenantIdToRisNonTenantEntities : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, it can be added to tables that already hold rows
            // without supplying a default, and every existing row simply gets NULL.
            migrationBuilder.AddColumn<Guid>(
                name: "TenantId",
                table: "RisReservationServices",
                type: "uuid",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "TenantId",
                table: "RisReservationPayments",
                type: "uuid",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "TenantId",
                table: "RisPatientRefundReasons",
                type: "uuid",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "TenantId",
                table: "RisOrderPayments",
                type: "uuid",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "TenantId",
                table: "RisOrderMoney",
                type: "uuid",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "TenantId",
                table: "PatientDoseBalances",
                type: "uuid",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column on rollback discards any tenant values written since Up ran. The
            // six columns are independent, so the drop order does not matter.
            migrationBuilder.DropColumn(
                name: "TenantId",
                table: "RisReservationServices");

            migrationBuilder.DropColumn(
                name: "TenantId",
                table: "RisReservationPayments");

            migrationBuilder.DropColumn(
                name: "TenantId",
                table: "RisPatientRefundReasons");

            migrationBuilder.DropColumn(
                name: "TenantId",
                table: "RisOrderPayments");

            migrationBuilder.DropColumn(
                name: "TenantId",
                table: "RisOrderMoney");

            migrationBuilder.DropColumn(
                name: "TenantId",
                table: "PatientDoseBalances");
        }
    }
}
