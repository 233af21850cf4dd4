/*
 * Checks Program.MigrateAndSeedAsync against the shared fixture's database. It confirms that
 * fixture start applied every migration compiled into the RisDbContext assembly, in id order. It
 * also confirms that seeding copies tenant ids onto child rows that lack one and changes nothing
 * when run again.
 */
using Melteria.Ris.EntityFrameworkCore;
using Melteria.Ris.Host;
using Melteria.Ris.Order;
using Melteria.Ris.RefundReasons;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Domain.Repositories;
using Xunit;

namespace Melteria.Ris.Tests;

[Collection(RisCollection.Name)]
public class MigrationAndSeedTests
{
    private readonly RisFixture _fixture;

    public MigrationAndSeedTests(RisFixture fixture)
    {
        _fixture = fixture;
    }

    [Fact]
    public async Task Start_applies_every_migration_in_the_build_in_order_and_a_second_start_applies_none()
    {
        var (inBuild, history) = await _fixture.InScopeAsync(async sp =>
        {
            var db = sp.GetRequiredService<RisDbContext>();
            // EF Core keeps these migration ids sorted and reads the history in id order, so the
            // Equal checks below compare order as well as content.
            var ids = db.GetService<IMigrationsAssembly>().Migrations.Keys.ToList();
            return (ids, (await db.Database.GetAppliedMigrationsAsync()).ToList());
        });

        // This fixed count has to change whenever a migration is added or removed.
        Assert.Equal(11, inBuild.Count);
        Assert.Equal(inBuild, history);
        Assert.Equal(inBuild, _fixture.AppliedOnFirstStart);
        // A further run must return an empty collection, because the history already holds every
        // migration.
        Assert.Empty(await Program.MigrateAndSeedAsync(_fixture.Application.ServiceProvider));
    }

    [Fact]
    public async Task Seeding_backfills_missing_tenant_ids_from_parents_and_a_second_run_changes_nothing()
    {
        Guid tenantA = Guid.NewGuid(), tenantB = Guid.NewGuid();
        Guid onePatient = Guid.NewGuid(), twoTenantPatient = Guid.NewGuid();
        // onePatient gets one order in tenantA and one with no tenant; twoTenantPatient, added
        // below, gets one order in tenantA and one in tenantB.
        var orderA = NewOrder(tenantA, onePatient);
        var orderWithoutTenant = NewOrder(null, onePatient);
        var money = new OrderMoneyEntity(Guid.NewGuid(), orderA.Id);
        var orphanMoney = new OrderMoneyEntity(Guid.NewGuid(), orderWithoutTenant.Id);
        var refund = new PatientRefundReasonsEntity(Guid.NewGuid(), onePatient);
        var ambiguousRefund = new PatientRefundReasonsEntity(Guid.NewGuid(), twoTenantPatient);
        await _fixture.InScopeAsync(async sp =>
        {
            var orders = sp.GetRequiredService<IRepository<OrderEntity, Guid>>();
            foreach (var order in new[] { orderA, orderWithoutTenant, NewOrder(tenantA, twoTenantPatient), NewOrder(tenantB, twoTenantPatient) })
            {
                await orders.InsertAsync(order);
            }
            var moneyRepository = sp.GetRequiredService<IRepository<OrderMoneyEntity, Guid>>();
            await moneyRepository.InsertAsync(money);
            await moneyRepository.InsertAsync(orphanMoney);
            var refunds = sp.GetRequiredService<IRepository<PatientRefundReasonsEntity, Guid>>();
            await refunds.InsertAsync(refund);
            // The repositories share the scope's context, so the autoSave on this last insert
            // writes all eight rows in one save.
            await refunds.InsertAsync(ambiguousRefund, autoSave: true);
        });

        async Task<Guid?[]> TenantsAsync() => await _fixture.InScopeAsync(async sp =>
        {
            var db = sp.GetRequiredService<RisDbContext>();
            // OrderBy on the boolean puts false first, so the array is always money, orphanMoney,
            // refund, ambiguousRefund.
            var moneyTenants = await db.OrderMoney.Where(m => m.Id == money.Id || m.Id == orphanMoney.Id).OrderBy(m => m.Id == orphanMoney.Id).Select(m => m.TenantId).ToListAsync();
            var refundTenants = await db.PatientRefundReasons.Where(r => r.Id == refund.Id || r.Id == ambiguousRefund.Id).OrderBy(r => r.Id == ambiguousRefund.Id).Select(r => r.TenantId).ToListAsync();
            return moneyTenants.Concat(refundTenants).ToArray();
        });

        await Program.MigrateAndSeedAsync(_fixture.Application.ServiceProvider);
        // money takes tenantA from orderA, and orphanMoney stays null because its order has none.
        // refund takes tenantA, the only tenant among onePatient's orders, since the tenantless
        // order adds none. ambiguousRefund stays null because its patient has orders in two
        // tenants.
        var expected = new Guid?[] { tenantA, null, tenantA, null };
        Assert.Equal(expected, await TenantsAsync());
        // The second run must leave all four values as they were.
        await Program.MigrateAndSeedAsync(_fixture.Application.ServiceProvider);
        Assert.Equal(expected, await TenantsAsync());
    }

    private static OrderEntity NewOrder(Guid? tenantId, Guid patientId) => new(Guid.NewGuid())
    {
        TenantId = tenantId,
        OrderDate = DateTime.UtcNow,
        Patient = new OrderPatientValueObject { Id = patientId, Name = "Patient" }
    };
}
