using Melteria.Ris.CustomRepositories;
using Melteria.Ris.Order;
using Melteria.Ris.PatientDoseBalance;
using Melteria.Ris.Reservation;
using Melteria.Ris.ReservationCanceled;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Melteria.Shared.EntityFrameworkCore;
using Volo.Abp.AuditLogging.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using Melteria.Inventory.EntityFrameworkCore;
using Melteria.CallCenter.EntityFrameworkCore;

using Melteria.Invoicing.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore.DistributedEvents;
using Volo.Abp.EventBus.Distributed;
using Volo.Abp.Modularity;
using AbpEx.GeneralLedger.EntityFrameworkCore;

namespace Melteria.Ris.EntityFrameworkCore;

[DependsOn(
    typeof(sharedEntityFrameworkCoreModule),
    typeof(RisDomainModule),
    typeof(AbpEntityFrameworkCoreModule),
    typeof(AbpAuditLoggingEntityFrameworkCoreModule)
)]

[DependsOn(typeof(GeneralLedgerEntityFrameworkCoreModule))]
[DependsOn(typeof(InventoryEntityFrameworkCoreModule))]
[DependsOn(typeof(CallCenterEntityFrameworkCoreModule))]
[DependsOn(typeof(InvoicingEntityFrameworkCoreModule))]
public class RisEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // Custom Money Change Audit Interceptor
        context.Services.AddSingleton<OrderMoneyAuditInterceptor>();
        
        // Double Space Cleanup Interceptor (using global namespace)
        context.Services.AddSingleton<global::DoubleSpaceCleanupInterceptor>();

        context.Services.AddAbpDbContext<RisDbContext>(options =>
        {
            // This entity gets its custom repository; all other entities fall back to the defaults
            // added below.
            options.AddRepository<PatientDoseBalanceEntity, PatientDoseBalanceRepository>();
            
            // Ensure ALL Reservation queries include ResrvationServices by default
            // This guarantees RequestedServices is always populated, preventing zero count issues
            options.Entity<ReservationEntity>(opt =>
            {
                opt.DefaultWithDetailsFunc = q => q.Include(o => o.ResrvationServices);
            });

            options.AddDefaultRepositories(includeAllEntities: true);
        });
        Configure<AbpDistributedEventBusOptions>(options =>
        {
            options.Outboxes.Configure(config =>
            {
                // Outgoing events are stored through RisDbContext, so they commit in the same
                // transaction as the entity changes that raise them.
                config.UseDbContext<RisDbContext>();
                
                // To allow same database for event bus but not the same distributed lock 
                config.DatabaseName = "Ris";
            });
            options.Inboxes.Configure(config =>
            {
                
                // Incoming events are recorded in the same database as the outbox.
                config.UseDbContext<RisDbContext>();
            });
        });
        Configure<AbpDbContextOptions>(options =>
        {
            // Default provider for every ABP DbContext in the application.
            options.UseNpgsql();

            options.Configure<RisDbContext>(ctx =>
            {
                // A context-specific configure action is used instead of the default one, so
                // Npgsql must be selected here again or RisDbContext would have no provider.
                ctx.UseNpgsql();
                // Attached to RisDbContext only; other module contexts do not get these
                // interceptors.
                ctx.DbContextOptions.AddInterceptors(
    ctx.ServiceProvider.GetRequiredService<OrderMoneyAuditInterceptor>(),
    ctx.ServiceProvider.GetRequiredService<global::DoubleSpaceCleanupInterceptor>()
);
            });
        });

    }
}
