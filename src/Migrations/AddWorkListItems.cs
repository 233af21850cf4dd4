/*
 * Entity Framework Core migration that extends the schema for work-list items. Up adds three
 * required columns to RisOrderServices, then creates the RisOrderServicesWorkListItems table with
 * unique indexes on accession number and study UID. Down removes the table first and then drops
 * the three columns, which undoes Up.
 */
#nullable disable

using System;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20250529125109_AddWorkListItems")]
    public partial class AddWorkListItems : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so the default value is what fills it for rows that
            // already exist when the migration runs.
            migrationBuilder.AddColumn<Guid>(
                name: "ModalityGroup_Id",
                table: "RisOrderServices",
                type: "uuid",
                nullable: false,
                defaultValue: new Guid("00000000-0000-0000-0000-000000000000"));

            migrationBuilder.AddColumn<string>(
                name: "ModalityGroup_Name",
                table: "RisOrderServices",
                type: "text",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Modality_AeTitle",
                table: "RisOrderServices",
                type: "text",
                nullable: false,
                defaultValue: "");

            // Id is a Guid primary key with no generation strategy, so the application must supply
            // it; Identities is a separate integer that PostgreSQL fills as an identity when no
            // value is given. Both timestamps are stored without a time zone, and the two status
            // bytes are stored as smallint.
            migrationBuilder.CreateTable(
                name: "RisOrderServicesWorkListItems",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    Identities = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    AccessionNumber = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: false),
                    StudyUid = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: false),
                    ScheduledProcedureStepStartDateTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    StudyCompleteDateTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    ItemStatus = table.Column<byte>(type: "smallint", nullable: false),
                    StudyCompleteStatus = table.Column<byte>(type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RisOrderServicesWorkListItems", x => x.Id);
                });

            // Because this index is unique, inserting or updating a row to an accession number
            // already present fails in the database.
            migrationBuilder.CreateIndex(
                name: "IX_RisOrderServicesWorkListItems_AccessionNumber",
                table: "RisOrderServicesWorkListItems",
                column: "AccessionNumber",
                unique: true);

            // The same uniqueness holds for study UID, independently of the accession-number
            // index.
            migrationBuilder.CreateIndex(
                name: "IX_RisOrderServicesWorkListItems_StudyUid",
                table: "RisOrderServicesWorkListItems",
                column: "StudyUid",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every work-list row, and the later column drops discard
            // their values, so Down cannot be reversed without data loss.
            migrationBuilder.DropTable(
                name: "RisOrderServicesWorkListItems");

            migrationBuilder.DropColumn(
                name: "ModalityGroup_Id",
                table: "RisOrderServices");

            migrationBuilder.DropColumn(
                name: "ModalityGroup_Name",
                table: "RisOrderServices");

            migrationBuilder.DropColumn(
                name: "Modality_AeTitle",
                table: "RisOrderServices");
        }
    }
}
