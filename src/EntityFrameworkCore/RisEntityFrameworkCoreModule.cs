/*
 * Registers the RIS database context with the dependency container and configures how it is built
 * and where distributed events are stored. Both interceptors are singletons, so the per-context
 * options hook below resolves the same instances and attaches them to every RisDbContext it
 * builds. The context registration adds one custom repository, an eager-load rule for reservations
 * and default repositories for the remaining entities. The event bus options then point both the
 * outbox and the inbox at that same context.
 */
using AbpEx.GeneralLedger.EntityFrameworkCore;
using Melteria.CallCenter.EntityFrameworkCore;
using Melteria.Integration.EntityFrameworkCore;
using Melteria.Inventory.EntityFrameworkCore;
using Melteria.Invoicing.EntityFrameworkCore;
using Melteria.MiniEmr.EntityFrameworkCore;
using Melteria.Ris.CustomRepositories;
using Melteria.Ris.PatientDoseBalance;
using Melteria.Ris.Reservation;
using Melteria.Shared.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Melteria.Ris.Order;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.AuditLogging.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore.DistributedEvents;
using Volo.Abp.EntityFrameworkCore.PostgreSql;
using Volo.Abp.EventBus.Distributed;
using Volo.Abp.Modularity;

namespace Melteria.Ris.EntityFrameworkCore;

[DependsOn(
    typeof(SharedEntityFrameworkCoreModule),
    typeof(RisDomainModule),
    typeof(AbpEntityFrameworkCoreModule),
    typeof(AbpAuditLoggingEntityFrameworkCoreModule)
    )]
[DependsOn(typeof(GeneralLedgerEntityFrameworkCoreModule))]
[DependsOn(typeof(InventoryEntityFrameworkCoreModule))]
[DependsOn(typeof(IntegrationEntityFrameworkCoreModule))]
[DependsOn(typeof(CallCenterEntityFrameworkCoreModule))]
[DependsOn(typeof(InvoicingEntityFrameworkCoreModule))]
[DependsOn(typeof(MiniEmrEntityFrameworkCoreModule))]
public class RisEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {

        // These are registered before the context options run so the service provider in the hook
        // below can resolve them. If either registration were missing, GetRequiredService would
        // throw when the context is created.
        context.Services.AddSingleton<OrderMoneyAuditInterceptor>();
        context.Services.AddSingleton<DoubleSpaceCleanupInterceptor>();

        context.Services.AddAbpDbContext<RisDbContext>(options =>
        {
            options.AddRepository<PatientDoseBalanceEntity, PatientDoseBalanceRepository>();
            options.Entity<ReservationEntity>(opt =>
            {
                // Repository calls that ask for details on reservations load ReservationServices
                // through this include; calls without details leave that collection unloaded.
                opt.DefaultWithDetailsFunc = q => q.Include(o => o.ReservationServices);
            });
            options.AddDefaultRepositories(includeAllEntities: true);
        });

        Configure<AbpDistributedEventBusOptions>(options =>
        {
            options.Outboxes.Configure(config =>
            {
                config.UseDbContext<RisDbContext>();
                config.DatabaseName = "Ris";
            });
            options.Inboxes.Configure(config =>
            {
                config.UseDbContext<RisDbContext>();
            });
        });

        Configure<AbpDbContextOptions>(options =>
        {
            // Default provider is PostgreSQL
            options.UseNpgsql();

            // This context-specific hook is used instead of the default one for RisDbContext,
            // which is why UseNpgsql is repeated here alongside the interceptors.
            options.Configure<RisDbContext>(ctx =>
            {
                ctx.UseNpgsql();
                ctx.DbContextOptions.AddInterceptors(
                    ctx.ServiceProvider.GetRequiredService<OrderMoneyAuditInterceptor>(),
                    ctx.ServiceProvider.GetRequiredService<DoubleSpaceCleanupInterceptor>());
            });
        });
    }

}
