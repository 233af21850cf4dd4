// Stand-in for Volo.Abp.Data (not served here): connection string names, data seeding and extra properties.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Data;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
public class ConnectionStringNameAttribute : Attribute
{
    public string Name { get; }

    public ConnectionStringNameAttribute(string name)
    {
        Name = name;
    }

    public static string GetConnStringName(Type type)
    {
        return type.GetCustomAttribute<ConnectionStringNameAttribute>()?.Name ?? type.FullName!;
    }
}

/// <summary>
/// Holds only a tenant id here, while ABP's context also carries a property bag.
/// </summary>
public class DataSeedContext
{
    public Guid? TenantId { get; set; }

    public DataSeedContext(Guid? tenantId = null)
    {
        TenantId = tenantId;
    }
}

public interface IDataSeedContributor
{
    Task SeedAsync(DataSeedContext context);
}

public interface IDataSeeder
{
    Task SeedAsync(DataSeedContext context);
}

public class AbpDataSeedOptions
{
    public List<Type> Contributors { get; } = new();
}

/// <summary>Runs every registered <see cref="IDataSeedContributor"/> in one service scope.</summary>
public class DataSeeder : IDataSeeder, ITransientDependency
{
    private readonly IServiceScopeFactory _scopeFactory;
    private readonly AbpDataSeedOptions _options;

    public DataSeeder(IServiceScopeFactory scopeFactory, IOptions<AbpDataSeedOptions> options)
    {
        _scopeFactory = scopeFactory;
        _options = options.Value;
    }

    /// <summary>
    /// ABP's seeder is marked as a unit of work, but this stub opens none around the contributors.
    /// </summary>
    public async Task SeedAsync(DataSeedContext context)
    {
        using var scope = _scopeFactory.CreateScope();
        foreach (var type in _options.Contributors)
        {
            await ((IDataSeedContributor)scope.ServiceProvider.GetRequiredService(type)).SeedAsync(context);
        }
    }
}

public class AbpDataModule : AbpModule
{
    public override void PostConfigureServices(ServiceConfigurationContext context)
    {
        var contributors = context.Services
            .Select(d => d.ImplementationType)
            .Where(t => t != null && typeof(IDataSeedContributor).IsAssignableFrom(t))
            .Distinct()
            .ToList();
        context.Services.Configure<AbpDataSeedOptions>(o => o.Contributors.AddRange(contributors!));
    }
}

public interface IHasExtraProperties
{
    ExtraPropertyDictionary ExtraProperties { get; }
}

public class ExtraPropertyDictionary : Dictionary<string, object?>
{
}
