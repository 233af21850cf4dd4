/*
 * Up adds three nullable uuid columns to GeneralLedgerFixedAssetCategories, and Down drops the
 * same three by name, so Down undoes Up. Only plain columns are created here, with no index or
 * foreign key constraint tying them to an accounts table.
 */
using System;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations;

/// <inheritdoc />
public partial class AddFixedAssetCategoryAccountLinks : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The column is nullable and has no default, so existing category rows get NULL and it can
        // be added to a table that already holds data.
        migrationBuilder.AddColumn<Guid>(
            name: "AccumulatedDepreciationAccountId",
            table: "GeneralLedgerFixedAssetCategories",
            type: "uuid",
            nullable: true);

        migrationBuilder.AddColumn<Guid>(
            name: "AssetAccountId",
            table: "GeneralLedgerFixedAssetCategories",
            type: "uuid",
            nullable: true);

        migrationBuilder.AddColumn<Guid>(
            name: "DepreciationExpenseAccountId",
            table: "GeneralLedgerFixedAssetCategories",
            type: "uuid",
            nullable: true);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping a column discards any account ids stored in it, so a rollback loses those
        // links, and reapplying Up brings the columns back empty.
        migrationBuilder.DropColumn(
            name: "AccumulatedDepreciationAccountId",
            table: "GeneralLedgerFixedAssetCategories");

        migrationBuilder.DropColumn(
            name: "AssetAccountId",
            table: "GeneralLedgerFixedAssetCategories");

        migrationBuilder.DropColumn(
            name: "DepreciationExpenseAccountId",
            table: "GeneralLedgerFixedAssetCategories");
    }
}
