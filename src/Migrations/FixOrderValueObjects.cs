/*
 * Reverts the FixOrderValueObjects schema change on the PostgreSQL database behind RisDbContext.
 * Down drops the RisOrderAttachedFiles and RisOrderServiceValueObject tables, then recreates
 * OrderAttachedFileValueObject and OrderServiceValueObject with columns named after their types.
 */
using System;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20250110235735_FixOrderValueObjects")]
    public partial class FixOrderValueObjects : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards its rows, and nothing here copies them into the
            // recreated tables, so rolling back loses attached-file data.
            migrationBuilder.DropTable(
                name: "RisOrderAttachedFiles");

            // Order service rows are likewise discarded rather than moved into
            // OrderServiceValueObject.
            migrationBuilder.DropTable(
                name: "RisOrderServiceValueObject");

            // The integer column is an identity-by-default column: PostgreSQL fills it when an
            // insert omits it but still accepts an explicit value. All other columns are
            // non-nullable, so every insert must supply them.
            migrationBuilder.CreateTable(
                name: "OrderAttachedFileValueObject",
                columns: table => new
                {
                    uuid = table.Column<Guid>(type: "uuid", nullable: false),
                    integer = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    uuid1 = table.Column<Guid>(type: "uuid", nullable: false),
                    text = table.Column<string>(type: "text", nullable: false),
                    uuid2 = table.Column<Guid>(type: "uuid", nullable: false)
                });

            // This has the same identity-by-default integer column. uuid5 is the only nullable
            // column, so an insert may leave it out while every other uuid and text column must be
            // given.
            migrationBuilder.CreateTable(
                name: "OrderServiceValueObject",
                columns: table => new
                {
                    uuid = table.Column<Guid>(type: "uuid", nullable: false),
                    integer = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    uuid1 = table.Column<Guid>(type: "uuid", nullable: false),
                    text = table.Column<string>(type: "text", nullable: false),
                    uuid2 = table.Column<Guid>(type: "uuid", nullable: false),
                    text1 = table.Column<string>(type: "text", nullable: false),
                    uuid3 = table.Column<Guid>(type: "uuid", nullable: false),
                    uuid4 = table.Column<Guid>(type: "uuid", nullable: false),
                    uuid5 = table.Column<Guid>(type: "uuid", nullable: true),
                    uuid6 = table.Column<Guid>(type: "uuid", nullable: false),
                    text2 = table.Column<string>(type: "text", nullable: false),
                    uuid7 = table.Column<Guid>(type: "uuid", nullable: false),
                    text3 = table.Column<string>(type: "text", nullable: false)
                });
        }
    }
}
