/*
 * Extends the RisReservationPayments table with three nullable columns in Up, and with the three
 * electronic payment columns of the other part; Down removes those same six, so applying and then
 * reverting leaves the table's columns as they were before.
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
    [Migration("20260816002409_AddElectronicFieldsToReservationPayment")]
    public partial class AddElectronicFieldsToReservationPayment : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in the table get null here and the column needs no default
            // value to be added.
            migrationBuilder.AddColumn<Guid>(
                name: "PaymentInstrumentId",
                table: "RisReservationPayments",
                type: "uuid",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "ProofFileId",
                table: "RisReservationPayments",
                type: "uuid",
                nullable: true);

            // PostgreSQL text has no length limit, so the database does not cap how long a stored
            // file name can be.
            migrationBuilder.AddColumn<string>(
                name: "ProofFileName",
                table: "RisReservationPayments",
                type: "text",
                nullable: true);

            AddElectronicFields(migrationBuilder);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            DropElectronicFields(migrationBuilder);

            // Dropping a column discards any values already stored in it, so reverting loses that
            // data.
            migrationBuilder.DropColumn(
                name: "PaymentInstrumentId",
                table: "RisReservationPayments");

            migrationBuilder.DropColumn(
                name: "ProofFileId",
                table: "RisReservationPayments");

            migrationBuilder.DropColumn(
                name: "ProofFileName",
                table: "RisReservationPayments");
        }
    }
}
