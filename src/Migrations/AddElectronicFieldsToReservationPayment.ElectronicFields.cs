/*
 * Adds three nullable columns to the RisReservationPayments table: a numeric amount, a boolean flag
 * and a time-zone-aware timestamp. Up applies them in order through EF Core's MigrationBuilder,
 * and Down drops them.
 * Because each column allows NULL, existing rows need no default value and simply read as NULL.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable



namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddElectronicFieldsToReservationPayment : Migration
    {
        /// <summary>Called from Up.</summary>
        private static void AddElectronicFields(MigrationBuilder migrationBuilder)
        {
            // Plain numeric without precision or scale lets PostgreSQL store any precision, so
            // amounts are not rounded to a fixed number of decimals.
            migrationBuilder.AddColumn<decimal>(
                name: "ElectronicAmount",
                table: "RisReservationPayments",
                type: "numeric",
                nullable: true);

            // Nullable, so existing payments hold NULL rather than false, and readers must handle
            // three states.
            migrationBuilder.AddColumn<bool>(
                name: "IsElectronic",
                table: "RisReservationPayments",
                type: "boolean",
                nullable: true);

            // PostgreSQL stores timestamp with time zone as an absolute instant normalized to UTC,
            // not as the local wall-clock time.
            migrationBuilder.AddColumn<DateTime>(
                name: "ReceivedDate",
                table: "RisReservationPayments",
                type: "timestamp with time zone",
                nullable: true);
        }

        /// <summary>Called from Down.</summary>
        private static void DropElectronicFields(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(name: "ElectronicAmount", table: "RisReservationPayments");
            migrationBuilder.DropColumn(name: "IsElectronic", table: "RisReservationPayments");
            migrationBuilder.DropColumn(name: "ReceivedDate", table: "RisReservationPayments");
        }
    }
}
