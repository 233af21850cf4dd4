/*
 * Adds two nullable numeric columns, CountedAmount and VarianceAmount, to the RisUserShift table,
 * and drops both on rollback. The Migration attribute's id places it in the migration order for
 * RisDbContext.
 */
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20260622050420_AddShiftCashReconciliation")]
    public partial class AddShiftCashReconciliation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so shift rows that already exist are left empty instead of needing a
            // default value.
            migrationBuilder.AddColumn<decimal>(
                name: "CountedAmount",
                table: "RisUserShift",
                type: "numeric",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "VarianceAmount",
                table: "RisUserShift",
                type: "numeric",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any amounts stored in these columns since Up ran.
            migrationBuilder.DropColumn(
                name: "CountedAmount",
                table: "RisUserShift");

            migrationBuilder.DropColumn(
                name: "VarianceAmount",
                table: "RisUserShift");
        }
    }
}
