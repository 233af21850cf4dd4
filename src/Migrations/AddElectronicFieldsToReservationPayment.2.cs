/*
 * Adds three nullable columns to the reservationpayment table: a numeric amount, a boolean flag
 * and a time-zone-aware timestamp. Up applies them in order through EF Core's MigrationBuilder.
 * Because each column allows NULL, existing rows need no default value and simply read as NULL.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable



namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(global::Melteria.Ris.EntityFrameworkCore.RisDbContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute(@"20260816002409_AddElectronicFieldsToReservationPayment")]
    public partial class AddElectronicFieldsToReservationPayment : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Plain numeric without precision or scale lets PostgreSQL store any precision, so
            // amounts are not rounded to a fixed number of decimals.
            migrationBuilder.AddColumn<decimal>(
                name: "ElectronicAmount",
                table: "reservationpayment",
                type: "numeric",
                nullable: true);

            // Nullable, so existing payments hold NULL rather than false, and readers must handle
            // three states.
            migrationBuilder.AddColumn<bool>(
                name: "IsElectronic",
                table: "reservationpayment",
                type: "boolean",
                nullable: true);

            // PostgreSQL stores timestamp with time zone as an absolute instant normalized to UTC,
            // not as the local wall-clock time.
            migrationBuilder.AddColumn<DateTime>(
                name: "ReceivedDate",
                table: "reservationpayment",
                type: "timestamp with time zone",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
        }
    }
}
