#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <summary>
    /// Realigns the general ledger chart of accounts:
    ///
    ///   1. Root accounts get their account type and default type.
    ///      RevenueAccount becomes 4/1 (Revenue, Credit-normal).
    ///      DiscountAccount becomes 4/2 (Revenue contra, Debit-normal).
    ///      PatientAccount, ReceptionistAccount, PerformingPhysicianAccount,
    ///      ReferringPhysicianAccount, VisaAccount and BranchAccount become
    ///      1/2 (Asset, Debit-normal).
    ///   2. Every child account takes its parent's AccountType where the two differ.
    ///   3. RevenueAccount's cached Balance is recomputed as
    ///      SUM(Credit - Debit) over its GeneralLedgerJournals, rounded to 5dp.
    /// </summary>
    public partial class LightAccountingPhaseDTaxonomySign : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <summary>
        /// Root updates run before the child cascade because children copy their parent's
        /// AccountType as it stands by then. Filtering on ParentId IS NULL leaves sub-accounts with
        /// the same Identifier alone here; they get their type from the cascade.
        /// </summary>
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            #region 1.1. RevenueAccount root -> Revenue, Credit-normal (4/1)
            // This is the only root set to DefaultType 1 (Credit-normal). The balance backfill
            // below uses Credit minus Debit to match that sign: journals with credit 100 and debit
            // 30 give a balance of 70.
            migrationBuilder.Sql(@"
UPDATE ""GeneralLedgerAccounts""
SET ""AccountType"" = 4, ""DefaultType"" = 1   -- Revenue, Credit-normal (the only sign flip)
WHERE ""Identifier"" = 'RevenueAccount' AND ""ParentId"" IS NULL;", suppressTransaction: false);
            #endregion

            #region 1.2. DiscountAccount root -> Revenue, contra, still Debit-normal (4/2)
            // DefaultType stays 2. The cascade copies only AccountType, so children become 4 and
            // keep their own DefaultType.
            migrationBuilder.Sql(@"
UPDATE ""GeneralLedgerAccounts""
SET ""AccountType"" = 4, ""DefaultType"" = 2   -- Revenue (contra), stays Debit-normal
WHERE ""Identifier"" = 'DiscountAccount' AND ""ParentId"" IS NULL;", suppressTransaction: false);
            #endregion

            #region 1.3. Asset-side roots -> Asset, Debit-normal (1/2)
            // An Identifier with no matching root row updates nothing and raises no error.
            migrationBuilder.Sql(@"
UPDATE ""GeneralLedgerAccounts""
SET ""AccountType"" = 1, ""DefaultType"" = 2   -- Asset, stays Debit-normal
WHERE ""ParentId"" IS NULL AND ""Identifier"" IN (
    'PatientAccount',
    'ReceptionistAccount',
    'PerformingPhysicianAccount',
    'ReferringPhysicianAccount',
    'VisaAccount',
    'BranchAccount'
);", suppressTransaction: false);
            #endregion

            #region 2. CHILD-ROW CASCADE
            // Each child takes its parent's AccountType where they differ, walking down from the
            // roots so that every depth gets the type its parent has after the update;
            // a second run is a no-op.
            migrationBuilder.Sql(@"
WITH RECURSIVE tree AS (
    SELECT ""Id"", ""AccountType"" FROM ""GeneralLedgerAccounts"" WHERE ""ParentId"" IS NULL
    UNION ALL
    SELECT c.""Id"", t.""AccountType""
    FROM ""GeneralLedgerAccounts"" AS c JOIN tree AS t ON c.""ParentId"" = t.""Id"")
UPDATE ""GeneralLedgerAccounts"" AS c
SET ""AccountType"" = p.""AccountType""
FROM tree AS p
WHERE c.""Id"" = p.""Id"" AND c.""AccountType"" <> p.""AccountType"";", suppressTransaction: false);
            #endregion

            #region 3. RevenueAccount BALANCE BACKFILL
            // SUM(Credit - Debit) over GeneralLedgerJournals where AccountId = Revenue root.Id,
            // rounded to 5dp. COALESCE yields 0 when no journal touched the Revenue root.
            migrationBuilder.Sql(@"
UPDATE ""GeneralLedgerAccounts"" AS a
SET ""Balance"" = ROUND(COALESCE((
        SELECT SUM(COALESCE(j.""Credit"", 0) - COALESCE(j.""Debit"", 0))
        FROM ""GeneralLedgerJournals"" j
        WHERE j.""AccountId"" = a.""Id""
    ), 0), 5)
WHERE a.""Identifier"" = 'RevenueAccount' AND a.""ParentId"" IS NULL;", suppressTransaction: false);
            #endregion
        }

        /// <summary>
        /// Up changes stored data in place. Reverting this migration leaves account types, defaults
        /// and the Revenue balance as Up set them.
        /// </summary>
        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
        }
    }
}
