/*
 * Runs a fixed list of raw PostgreSQL UPDATE statements during data seeding, one after another in
 * array order, inside the unit of work opened for SeedAsync. Each statement copies TenantId from a
 * parent table into child rows whose TenantId is still null, matching on the child's foreign key.
 * Child rows whose parent also has no tenant, or that have no matching parent, stay null.
 */
using System.Threading.Tasks;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.DependencyInjection;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Uow;

namespace Melteria.Ris.DataSeed;

/// <summary>
/// Back-fills TenantId on child rows that have none, taking it from their
/// parent rows. Uses PostgreSQL-specific UPDATE ... FROM syntax — the module
/// already requires Npgsql.
///
/// Every statement is idempotent: WHERE TenantId IS NULL narrows to rows that
/// still need it.
/// </summary>
public class TenantIdBackfillDataSeedContributor : IDataSeedContributor, ITransientDependency
{
    private readonly IDbContextProvider<RisDbContext> _dbContextProvider;

    public TenantIdBackfillDataSeedContributor(IDbContextProvider<RisDbContext> dbContextProvider)
    {
        _dbContextProvider = dbContextProvider;
    }

    [UnitOfWork]
    public async Task SeedAsync(DataSeedContext context)
    {
        // The context comes from the provider inside the unit of work, so every statement in the
        // loop runs through that unit of work's context.
        var dbContext = await _dbContextProvider.GetDbContextAsync();

        foreach (var sql in BackfillStatements)
        {
            await dbContext.Database.ExecuteSqlRawAsync(sql);
        }
    }

    /// <summary>
    /// No statement updates a table that another one reads, so reordering them does not change the
    /// result. In the refund-reason statement, orders with a null tenant are dropped before
    /// grouping. A patient whose orders carry tenants A and A, or A and null, gets A. A patient
    /// with A and B fails the HAVING check, so that row stays null.
    /// </summary>
    private static readonly string[] BackfillStatements = new[]
    {
        """
        UPDATE "RisOrderMoney" AS m
                     SET "TenantId" = o."TenantId"
                    FROM "RisOrders" AS o
                   WHERE o."Id" = m."OrderId" AND m."TenantId" IS NULL
        """,

        """
        UPDATE "RisOrderPayments" AS p
                     SET "TenantId" = o."TenantId"
                    FROM "RisOrders" AS o
                   WHERE o."Id" = p."OrderId" AND p."TenantId" IS NULL
        """,

        """
        UPDATE "RisReservationServices" AS s
                     SET "TenantId" = r."TenantId"
                    FROM "RisReservations" AS r
                   WHERE r."Id" = s."ReservationId" AND s."TenantId" IS NULL
        """,

        """
        UPDATE "RisReservationPayments" AS p
                     SET "TenantId" = r."TenantId"
                    FROM "RisReservations" AS r
                   WHERE r."Id" = p."ReservationId" AND p."TenantId" IS NULL
        """,

        // PatientRefundReasons has no direct OrderId link —
        // take the tenant from the patient's orders when they all share one tenant.
        """
        UPDATE "RisPatientRefundReasons" AS f
                     SET "TenantId" = t."TenantId"
                    FROM (SELECT "Patient_Id", MIN("TenantId"::text)::uuid AS "TenantId"
                            FROM "RisOrders"
                           WHERE "TenantId" IS NOT NULL
                           GROUP BY "Patient_Id"
                          HAVING COUNT(DISTINCT "TenantId") = 1) AS t
                   WHERE t."Patient_Id" = f."PatientId" AND f."TenantId" IS NULL
        """,
    };
}
