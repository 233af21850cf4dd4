using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20260620044349_ReclassifyOrphanReceivables")]
    public partial class ReclassifyOrphanReceivables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Reclassify orphan GUID receivables to the standard taxonomy.
            // Orphans (no parent, AccountType 4, GUID-shaped Identifier) are reparented under
            // the matching standard account and reclassified.

            // ---- 0. Guarantee the three sub-ledger standard accounts exist (idempotent).
            //    This guarantees FK targets for the reparents.
            migrationBuilder.Sql(@"
WITH anchor AS (
    SELECT DISTINCT ON (""TenantId"")
           ""TenantId"", ""Currency_CurrencyId"", ""Currency_CurrencyName"", ""Currency_CurrencyCode""
    FROM ""GeneralLedgerAccounts""
    WHERE ""Identifier"" = 'RevenueAccount' AND ""ParentId"" IS NULL AND ""IsDeleted"" = false
    ORDER BY ""TenantId"", ""Id""
)
INSERT INTO ""GeneralLedgerAccounts""
    (""Id"", ""TenantId"", ""Code"", ""ParentId"", ""ArabicName"", ""EnglishName"", ""DefaultType"", ""AccountType"",
     ""Currency_CurrencyId"", ""Currency_CurrencyName"", ""Currency_CurrencyCode"", ""Balance"",
     ""ExtraProperties"", ""ConcurrencyStamp"", ""CreationTime"", ""IsDeleted"", ""Identifier"")
SELECT gen_random_uuid(), a.""TenantId"", r.ident, NULL, r.ident, r.ident, 2, 1,
       a.""Currency_CurrencyId"", a.""Currency_CurrencyName"", a.""Currency_CurrencyCode"", 0,
       '{}', replace(gen_random_uuid()::text, '-', ''), (now() AT TIME ZONE 'utc'), false, r.ident
FROM anchor a
CROSS JOIN (VALUES ('InsurerReceivable'), ('CardAcquirerReceivable'), ('UnclassifiedReceivableSuspense')) AS r(ident)
WHERE NOT EXISTS (
    SELECT 1 FROM ""GeneralLedgerAccounts"" e
    WHERE e.""Identifier"" = r.ident AND e.""ParentId"" IS NULL AND e.""IsDeleted"" = false
      AND e.""TenantId"" IS NOT DISTINCT FROM a.""TenantId"");");

            // ---- 1. Pre-flight notices (per-bucket counts + balance totals). Forward-only,
            //    no rollback script - console NOTICE output is the evidence of pre-state.
            migrationBuilder.Sql(@"DO $$
DECLARE
    v_ins_cnt int; v_ins_bal numeric;
    v_rec_cnt int; v_rec_bal numeric;
    v_pat_cnt int; v_pat_bal numeric;
    v_sus_cnt int; v_sus_bal numeric;
    v_visa_bal numeric;
BEGIN
    WITH orphans AS (
        SELECT a.""Id"", a.""Identifier"", a.""TenantId""
        FROM ""GeneralLedgerAccounts"" a
        WHERE a.""ParentId"" IS NULL AND a.""AccountType"" = 4 AND a.""IsDeleted"" = false
          AND a.""Identifier"" ~ '^[0-9a-fA-F]{8}-'
    ),
    cls AS (
        SELECT o.""Id"",
            CASE
                WHEN EXISTS (SELECT 1 FROM ""RisOrderServices"" s
                             WHERE s.""ProviderId""::text = o.""Identifier""
                               AND s.""TenantId"" IS NOT DISTINCT FROM o.""TenantId"") THEN 'insurer'
                WHEN o.""Identifier"" IN (SELECT us.""UserId""::text FROM ""RisUserShift"" us WHERE us.""UserId"" IS NOT NULL)
                  OR o.""Identifier"" IN (SELECT ma.""UserId""::text FROM ""RisOrderMoneyAudit"" ma WHERE ma.""UserId"" IS NOT NULL) THEN 'receptionist'
                WHEN o.""Identifier"" IN (SELECT od.""Patient_Id""::text FROM ""RisOrders"" od WHERE od.""Patient_Id"" IS NOT NULL) THEN 'patient'
                ELSE 'suspense'
            END AS bucket
        FROM orphans o
    ),
    bal AS (
        SELECT c.bucket,
               COALESCE((SELECT SUM(j.""Debit"") - SUM(j.""Credit"")
                         FROM ""GeneralLedgerJournals"" j WHERE j.""AccountId"" = c.""Id""), 0) AS b
        FROM cls c
    )
    SELECT COUNT(*) FILTER (WHERE bucket = 'insurer'),      COALESCE(SUM(b) FILTER (WHERE bucket = 'insurer'), 0),
           COUNT(*) FILTER (WHERE bucket = 'receptionist'), COALESCE(SUM(b) FILTER (WHERE bucket = 'receptionist'), 0),
           COUNT(*) FILTER (WHERE bucket = 'patient'),      COALESCE(SUM(b) FILTER (WHERE bucket = 'patient'), 0),
           COUNT(*) FILTER (WHERE bucket = 'suspense'),     COALESCE(SUM(b) FILTER (WHERE bucket = 'suspense'), 0)
    INTO v_ins_cnt, v_ins_bal, v_rec_cnt, v_rec_bal, v_pat_cnt, v_pat_bal, v_sus_cnt, v_sus_bal
    FROM bal;

    SELECT COALESCE((SELECT SUM(j.""Debit"") - SUM(j.""Credit"")
                     FROM ""GeneralLedgerJournals"" j
                     JOIN ""GeneralLedgerAccounts"" a ON a.""Id"" = j.""AccountId""
                     WHERE a.""Identifier"" = 'Visa' AND a.""ParentId"" IS NULL AND a.""IsDeleted"" = false), 0)
    INTO v_visa_bal;

    RAISE NOTICE 'T-0.1 orphan reclassification pre-flight:';
    RAISE NOTICE '  insurer      -> InsurerReceivable        : % accounts, balance %', v_ins_cnt, v_ins_bal;
    RAISE NOTICE '  receptionist -> ReceptionistAccount      : % accounts, balance %', v_rec_cnt, v_rec_bal;
    RAISE NOTICE '  patient      -> PatientAccount           : % accounts, balance %', v_pat_cnt, v_pat_bal;
    RAISE NOTICE '  suspense     -> Unclassified (flag/review): % accounts, balance %', v_sus_cnt, v_sus_bal;
    RAISE NOTICE '  visa artifact-> CardAcquirerReceivable   : balance %', v_visa_bal;
END $$;");

            // ---- 2. Insurer: orphan's Identifier matches a ProviderId in RisOrderServices.
            migrationBuilder.Sql(@"UPDATE ""GeneralLedgerAccounts"" o
SET ""AccountType"" = 1, ""DefaultType"" = 2, ""ParentId"" = ins.""Id"",
    ""LastModificationTime"" = (now() AT TIME ZONE 'utc')
FROM ""GeneralLedgerAccounts"" ins
WHERE o.""ParentId"" IS NULL AND o.""AccountType"" = 4 AND o.""IsDeleted"" = false
  AND o.""Identifier"" ~ '^[0-9a-fA-F]{8}-'
  AND ins.""Identifier"" = 'InsurerReceivable' AND ins.""ParentId"" IS NULL AND ins.""IsDeleted"" = false
  AND ins.""TenantId"" IS NOT DISTINCT FROM o.""TenantId""
  AND EXISTS (SELECT 1 FROM ""RisOrderServices"" s
              WHERE s.""ProviderId"" IS NOT NULL AND s.""ProviderId""::text = o.""Identifier""
                AND s.""TenantId"" IS NOT DISTINCT FROM o.""TenantId"");");

            // ---- 3. Receptionist: orphan's Identifier matches a UserId in shifts or money audits.
            migrationBuilder.Sql(@"UPDATE ""GeneralLedgerAccounts"" o
SET ""AccountType"" = 1, ""DefaultType"" = 2, ""ParentId"" = rec.""Id"",
    ""LastModificationTime"" = (now() AT TIME ZONE 'utc')
FROM ""GeneralLedgerAccounts"" rec
WHERE o.""ParentId"" IS NULL AND o.""AccountType"" = 4 AND o.""IsDeleted"" = false
  AND o.""Identifier"" ~ '^[0-9a-fA-F]{8}-'
  AND rec.""Identifier"" = 'ReceptionistAccount' AND rec.""ParentId"" IS NULL AND rec.""IsDeleted"" = false
  AND rec.""TenantId"" IS NOT DISTINCT FROM o.""TenantId""
  AND (o.""Identifier"" IN (SELECT us.""UserId""::text FROM ""RisUserShift"" us
                          WHERE us.""UserId"" IS NOT NULL AND us.""TenantId"" IS NOT DISTINCT FROM o.""TenantId"")
    OR o.""Identifier"" IN (SELECT ma.""UserId""::text FROM ""RisOrderMoneyAudit"" ma WHERE ma.""UserId"" IS NOT NULL));");

            // ---- 4. PatientAccount: orphan's Identifier is a patient id in RisOrders.
            migrationBuilder.Sql(@"UPDATE ""GeneralLedgerAccounts"" o
SET ""AccountType"" = 1, ""DefaultType"" = 2, ""ParentId"" = pat.""Id"",
    ""LastModificationTime"" = (now() AT TIME ZONE 'utc')
FROM ""GeneralLedgerAccounts"" pat
WHERE o.""ParentId"" IS NULL AND o.""AccountType"" = 4 AND o.""IsDeleted"" = false
  AND o.""Identifier"" ~ '^[0-9a-fA-F]{8}-'
  AND pat.""Identifier"" = 'PatientAccount' AND pat.""ParentId"" IS NULL AND pat.""IsDeleted"" = false
  AND pat.""TenantId"" IS NOT DISTINCT FROM o.""TenantId""
  AND o.""Identifier"" IN (SELECT od.""Patient_Id""::text FROM ""RisOrders"" od
                         WHERE od.""Patient_Id"" IS NOT NULL AND od.""TenantId"" IS NOT DISTINCT FROM o.""TenantId"");");

            // ---- 5a. Suspense: remaining GUID orphans -> UnclassifiedReceivableSuspense.
            migrationBuilder.Sql(@"UPDATE ""GeneralLedgerAccounts"" o
SET ""AccountType"" = 1, ""DefaultType"" = 2, ""ParentId"" = sus.""Id"",
    ""LastModificationTime"" = (now() AT TIME ZONE 'utc')
FROM ""GeneralLedgerAccounts"" sus
WHERE o.""ParentId"" IS NULL AND o.""AccountType"" = 4 AND o.""IsDeleted"" = false
  AND o.""Identifier"" ~ '^[0-9a-fA-F]{8}-'
  AND sus.""Identifier"" = 'UnclassifiedReceivableSuspense' AND sus.""ParentId"" IS NULL AND sus.""IsDeleted"" = false
  AND sus.""TenantId"" IS NOT DISTINCT FROM o.""TenantId"";");

            // ---- 5b. Visa: non-GUID card-acquirer artifact -> CardAcquirerReceivable.
            migrationBuilder.Sql(@"UPDATE ""GeneralLedgerAccounts"" o
SET ""AccountType"" = 1, ""DefaultType"" = 2, ""ParentId"" = ca.""Id"",
    ""LastModificationTime"" = (now() AT TIME ZONE 'utc')
FROM ""GeneralLedgerAccounts"" ca
WHERE o.""Identifier"" = 'Visa' AND o.""ParentId"" IS NULL AND o.""AccountType"" = 4 AND o.""IsDeleted"" = false
  AND ca.""Identifier"" = 'CardAcquirerReceivable' AND ca.""ParentId"" IS NULL AND ca.""IsDeleted"" = false
  AND ca.""TenantId"" IS NOT DISTINCT FROM o.""TenantId"";");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
