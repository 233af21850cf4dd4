/*
 * Changes the GeneralLedgerPayables table in PostgreSQL. Up makes IncurReferenceId accept NULL,
 * adds a nullable DocumentNumber column, and then adds a filtered unique index over that column.
 * Down undoes these steps in reverse order, because the index must be created after the column it
 * covers and dropped before it.
 */
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20261216040911_Add_OpeningPayables_DocumentNumber")]
    public partial class Add_OpeningPayables_DocumentNumber : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only nullability changes here, with the type and the 128-character limit kept as
            // they were, so existing values stay intact.
            migrationBuilder.AlterColumn<string>(
                name: "IncurReferenceId",
                table: "GeneralLedgerPayables",
                type: "character varying(128)",
                maxLength: 128,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "character varying(128)",
                oldMaxLength: 128);

            // Existing rows get NULL, which the index below accepts because PostgreSQL treats
            // NULLs in a unique index as distinct.
            migrationBuilder.AddColumn<string>(
                name: "DocumentNumber",
                table: "GeneralLedgerPayables",
                type: "character varying(64)",
                maxLength: 64,
                nullable: true);

            // For example, two undeleted rows with OriginType 3, the same tenant and supplier, and
            // DocumentNumber "A" conflict. If one has IsDeleted true, both are accepted.
            migrationBuilder.CreateIndex(
                name: "IX_GeneralLedgerPayables_TenantId_OriginType_SupplierId_Docume~",
                table: "GeneralLedgerPayables",
                columns: new[] { "TenantId", "OriginType", "SupplierId", "DocumentNumber" },
                unique: true,
                filter: "\"OriginType\" = 3 AND \"IsDeleted\" = false");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "IX_GeneralLedgerPayables_TenantId_OriginType_SupplierId_Docume~",
                table: "GeneralLedgerPayables");

            migrationBuilder.DropColumn(
                name: "DocumentNumber",
                table: "GeneralLedgerPayables");

            // Restores NOT NULL and gives the column an empty-string default.
            migrationBuilder.AlterColumn<string>(
                name: "IncurReferenceId",
                table: "GeneralLedgerPayables",
                type: "character varying(128)",
                maxLength: 128,
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "character varying(128)",
                oldMaxLength: 128,
                oldNullable: true);
        }
    }
}
