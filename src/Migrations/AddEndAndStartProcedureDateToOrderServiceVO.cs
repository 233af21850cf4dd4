/*
 * Adds nullable start and end procedure timestamps to the order service rows in
 * RisOrderServiceValueObject, then copies them from the matching RisOrderServices rows. Up must
 * add both columns before its UPDATE, which reads and writes them.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddEndAndStartProcedureDateToOrderServiceVO : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows take null and need no default.
            migrationBuilder.AddColumn<DateTime>(
                name: "EndProcedureDate",
                table: "RisOrderServiceValueObject",
                type: "timestamp without time zone",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "StartProcedureDate",
                table: "RisOrderServiceValueObject",
                type: "timestamp without time zone",
                nullable: true);

            // Matches target.OrderServiceId to source.Id. IS DISTINCT FROM counts
            // null-versus-value as different, so a freshly added null column is overwritten
            // whenever the source has either date set.
            migrationBuilder.Sql(@"
                UPDATE ""RisOrderServiceValueObject"" AS target
                SET
                    ""StartProcedureDate"" = source.""StartProcedureDate"",
                    ""EndProcedureDate"" = source.""EndProcedureDate""
                FROM
                    ""RisOrderServices"" AS source
                WHERE
                    target.""OrderServiceId"" = source.""Id""
                    AND (
                        target.""StartProcedureDate"" IS DISTINCT FROM source.""StartProcedureDate""
                        OR target.""EndProcedureDate"" IS DISTINCT FROM source.""EndProcedureDate""
                    )
                    AND (source.""StartProcedureDate"" IS NOT NULL OR source.""EndProcedureDate"" IS NOT NULL);
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns on rollback discards any copied or later-written procedure
            // dates.
            migrationBuilder.DropColumn(
                name: "EndProcedureDate",
                table: "RisOrderServiceValueObject");

            migrationBuilder.DropColumn(
                name: "StartProcedureDate",
                table: "RisOrderServiceValueObject");
        }
    }
}
