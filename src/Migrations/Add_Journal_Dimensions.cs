/*
 * Extends the GeneralLedgerJournals table with four nullable dimension columns and two composite
 * indexes, and Down reverses both. Up adds the columns before creating the indexes that reference
 * them, and Down drops the indexes before the columns.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Melteria.Ris.Migrations;

[DbContext(typeof(Melteria.Ris.EntityFrameworkCore.RisDbContext))]
[Migration("20261216012451_Add_Journal_Dimensions")]
public partial class Add_Journal_Dimensions : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Every new column is nullable, so existing journal rows receive NULL and no default value
        // is needed.
        migrationBuilder.AddColumn<Guid>(
            name: "BranchId",
            table: "GeneralLedgerJournals",
            type: "uuid",
            nullable: true);

        migrationBuilder.AddColumn<Guid>(
            name: "PartyId",
            table: "GeneralLedgerJournals",
            type: "uuid",
            nullable: true);

        migrationBuilder.AddColumn<short>(
            name: "PartyType",
            table: "GeneralLedgerJournals",
            type: "smallint",
            nullable: true);

        // The PostgreSQL date type holds only a calendar date, with no time of day.
        migrationBuilder.AddColumn<DateTime>(
            name: "ServiceMonth",
            table: "GeneralLedgerJournals",
            type: "date",
            nullable: true);

        // PartyType is the leading column, so this index also serves lookups by type alone, but
        // not by PartyId alone.
        migrationBuilder.CreateIndex(
            name: "IX_GeneralLedgerJournals_PartyType_PartyId",
            table: "GeneralLedgerJournals",
            columns: new[] { "PartyType", "PartyId" });

        // With this column order, queries can filter by tenant, then branch, then a RequestDate
        // range.
        migrationBuilder.CreateIndex(
            name: "IX_GeneralLedgerJournals_TenantId_BranchId_RequestDate",
            table: "GeneralLedgerJournals",
            columns: new[] { "TenantId", "BranchId", "RequestDate" });
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Indexes go first because PostgreSQL drops indexes along with their columns, and a later
        // DropIndex would then fail.
        migrationBuilder.DropIndex(
            name: "IX_GeneralLedgerJournals_PartyType_PartyId",
            table: "GeneralLedgerJournals");

        migrationBuilder.DropIndex(
            name: "IX_GeneralLedgerJournals_TenantId_BranchId_RequestDate",
            table: "GeneralLedgerJournals");

        migrationBuilder.DropColumn(
            name: "BranchId",
            table: "GeneralLedgerJournals");

        migrationBuilder.DropColumn(
            name: "PartyId",
            table: "GeneralLedgerJournals");

        migrationBuilder.DropColumn(
            name: "PartyType",
            table: "GeneralLedgerJournals");

        migrationBuilder.DropColumn(
            name: "ServiceMonth",
            table: "GeneralLedgerJournals");
    }
}
