// The start: hosts RisEntityFrameworkCoreModule in a small ABP application, migrates the "Ris"
// database, runs every data seed contributor and exits.
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Data;
using Volo.Abp.Modularity;

namespace Melteria.Ris.Host;

[DependsOn(typeof(RisEntityFrameworkCoreModule))]
public class RisHostModule : AbpModule
{
}

public static class Program
{
    public static async Task<int> Main(string[] args)
    {
        using var application = await CreateApplicationAsync();
        var applied = await MigrateAndSeedAsync(application.ServiceProvider);
        Console.WriteLine(applied.Count == 0
            ? "The database was up to date; no migration applied."
            : $"Applied {applied.Count} migration(s): {string.Join(", ", applied)}.");
        Console.WriteLine("Data seeding ran.");
        await application.ShutdownAsync();
        return 0;
    }

    /// <summary>The application with its settings from appsettings.json beside the program, overridable by environment variables.</summary>
    public static async Task<IAbpApplicationWithInternalServiceProvider> CreateApplicationAsync()
    {
        var application = await AbpApplicationFactory.CreateAsync<RisHostModule>(options =>
        {
            options.Configuration.BasePath = AppContext.BaseDirectory;
        });
        await application.InitializeAsync();
        return application;
    }

    /// <summary>Applies the pending migrations, runs the data seeder and returns the migrations it applied.</summary>
    public static async Task<List<string>> MigrateAndSeedAsync(IServiceProvider serviceProvider)
    {
        List<string> pending;
        using (var scope = serviceProvider.CreateScope())
        {
            var dbContext = scope.ServiceProvider.GetRequiredService<RisDbContext>();
            pending = (await dbContext.Database.GetPendingMigrationsAsync()).ToList();
            await dbContext.Database.MigrateAsync();
        }

        await serviceProvider.GetRequiredService<IDataSeeder>().SeedAsync(new DataSeedContext());
        return pending;
    }
}
