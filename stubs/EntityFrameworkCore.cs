// Stand-in for Volo.Abp.EntityFrameworkCore (not served here): the DbContext base, its registration
// with default repositories, the per-context options hook and the context provider, all on EF Core.
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;
using Volo.Abp.Auditing;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace Volo.Abp.EntityFrameworkCore;

public enum EfCoreDatabaseProvider
{
    SqlServer,
    PostgreSql
}

public interface IEfCoreDbContext : IDisposable, IAsyncDisposable
{
    DbSet<TEntity> Set<TEntity>() where TEntity : class;

    DatabaseFacade Database { get; }

    Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
}

/// <summary>
/// Unlike ABP's AbpDbContext, this one adds no soft-delete or multi-tenant query filters, so
/// queries return rows of every tenant and rows marked IsDeleted.
/// </summary>
public abstract class AbpDbContext<TDbContext> : DbContext, IEfCoreDbContext
    where TDbContext : DbContext
{
    protected AbpDbContext(DbContextOptions<TDbContext> options) : base(options)
    {
    }

    public override int SaveChanges(bool acceptAllChangesOnSuccess)
    {
        ApplyAbpConcepts();
        return base.SaveChanges(acceptAllChangesOnSuccess);
    }

    public override Task<int> SaveChangesAsync(bool acceptAllChangesOnSuccess, CancellationToken cancellationToken = default)
    {
        ApplyAbpConcepts();
        return base.SaveChangesAsync(acceptAllChangesOnSuccess, cancellationToken);
    }

    /// <summary>Stamps the creation time of new rows and renews the concurrency stamp of changed ones.</summary>
    protected virtual void ApplyAbpConcepts()
    {
        // ABP's version also sets creator, modifier and tenant ids and the modification time, and
        // turns deletes of soft-delete entities into IsDeleted updates; here deleted rows are
        // removed and those columns keep whatever the entity holds.
        foreach (var entry in ChangeTracker.Entries().ToList())
        {
            if (entry.State == EntityState.Added && entry.Entity is IHasCreationTime { CreationTime.Ticks: 0 })
            {
                entry.Property(nameof(IHasCreationTime.CreationTime)).CurrentValue = DateTime.Now;
            }
            else if (entry.State == EntityState.Modified && entry.Entity is IHasConcurrencyStamp stamped)
            {
                stamped.ConcurrencyStamp = Guid.NewGuid().ToString("N");
            }
        }
    }
}

public interface IDbContextProvider<TDbContext> where TDbContext : IEfCoreDbContext
{
    Task<TDbContext> GetDbContextAsync();
}

/// <summary>Hands out the context of the current service scope.</summary>
public class DbContextProvider<TDbContext> : IDbContextProvider<TDbContext> where TDbContext : IEfCoreDbContext
{
    private readonly IServiceProvider _serviceProvider;

    public DbContextProvider(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    public Task<TDbContext> GetDbContextAsync()
    {
        // ABP takes the context from the current unit of work; this stub returns the scope's
        // context, so all repositories resolved in one scope share one context and one
        // SaveChanges.
        return Task.FromResult(_serviceProvider.GetRequiredService<TDbContext>());
    }
}

public class AbpDbContextConfigurationContext
{
    public string? ConnectionString { get; }
    public string ConnectionStringName { get; }
    public IServiceProvider ServiceProvider { get; }
    public DbContextOptionsBuilder DbContextOptions { get; }

    public AbpDbContextConfigurationContext(string? connectionString, string connectionStringName, IServiceProvider serviceProvider, DbContextOptionsBuilder dbContextOptions)
    {
        ConnectionString = connectionString;
        ConnectionStringName = connectionStringName;
        ServiceProvider = serviceProvider;
        DbContextOptions = dbContextOptions;
    }
}

public class AbpDbContextOptions
{
    internal Action<AbpDbContextConfigurationContext>? DefaultConfigureAction { get; private set; }
    internal Dictionary<Type, Action<AbpDbContextConfigurationContext>> ConfigureActions { get; } = new();

    public void Configure(Action<AbpDbContextConfigurationContext> action)
    {
        DefaultConfigureAction = action;
    }

    /// <summary>Replaces the default configure action for this one context type.</summary>
    public void Configure<TDbContext>(Action<AbpDbContextConfigurationContext> action) where TDbContext : DbContext
    {
        ConfigureActions[typeof(TDbContext)] = action;
    }

    internal DbContextOptions<TDbContext> Build<TDbContext>(IServiceProvider serviceProvider) where TDbContext : DbContext
    {
        var name = ConnectionStringNameAttribute.GetConnStringName(typeof(TDbContext));
        var configuration = serviceProvider.GetRequiredService<IConfiguration>();
        var builder = new DbContextOptionsBuilder<TDbContext>();
        var context = new AbpDbContextConfigurationContext(
            configuration.GetConnectionString(name) ?? configuration.GetConnectionString("Default"), name, serviceProvider, builder);
        (ConfigureActions.GetValueOrDefault(typeof(TDbContext)) ?? DefaultConfigureAction)?.Invoke(context);
        return builder.Options;
    }
}

public class AbpEntityOptions<TEntity>
{
    public Func<IQueryable<TEntity>, IQueryable<TEntity>>? DefaultWithDetailsFunc { get; set; }
}

public class AbpEntityOptions
{
    private readonly Dictionary<Type, object> _options = new();

    public void Entity<TEntity>(Action<AbpEntityOptions<TEntity>> optionsAction)
    {
        if (!_options.TryGetValue(typeof(TEntity), out var options))
        {
            _options[typeof(TEntity)] = options = new AbpEntityOptions<TEntity>();
        }
        optionsAction((AbpEntityOptions<TEntity>)options);
    }

    public AbpEntityOptions<TEntity>? GetOrNull<TEntity>()
    {
        return _options.GetValueOrDefault(typeof(TEntity)) as AbpEntityOptions<TEntity>;
    }
}

public class AbpDbContextRegistrationOptions
{
    public Type DbContextType { get; }
    public IServiceCollection Services { get; }
    internal Dictionary<Type, Type> CustomRepositories { get; } = new();
    internal bool RegisterDefaultRepositories { get; private set; }

    public AbpDbContextRegistrationOptions(Type dbContextType, IServiceCollection services)
    {
        DbContextType = dbContextType;
        Services = services;
    }

    public AbpDbContextRegistrationOptions AddRepository<TEntity, TRepository>()
    {
        CustomRepositories[typeof(TEntity)] = typeof(TRepository);
        return this;
    }

    /// <summary>Registers a repository for every entity of the context's sets; this stand-in always includes all entities.</summary>
    public AbpDbContextRegistrationOptions AddDefaultRepositories(bool includeAllEntities = false)
    {
        // ABP, given false, registers repositories for aggregate roots only.
        RegisterDefaultRepositories = true;
        return this;
    }

    public AbpDbContextRegistrationOptions Entity<TEntity>(Action<AbpEntityOptions<TEntity>> optionsAction)
    {
        Services.Configure<AbpEntityOptions>(o => o.Entity(optionsAction));
        return this;
    }
}

public static class AbpEfCoreServiceCollectionExtensions
{
    public static IServiceCollection AddAbpDbContext<TDbContext>(
        this IServiceCollection services,
        Action<AbpDbContextRegistrationOptions>? optionsBuilder = null)
        where TDbContext : AbpDbContext<TDbContext>
    {
        var options = new AbpDbContextRegistrationOptions(typeof(TDbContext), services);
        optionsBuilder?.Invoke(options);

        services.TryAddTransient(typeof(IDbContextProvider<>), typeof(DbContextProvider<>));
        services.AddTransient(sp => sp.GetRequiredService<IOptions<AbpDbContextOptions>>().Value.Build<TDbContext>(sp));
        services.AddScoped<TDbContext>();
        foreach (var contextInterface in typeof(TDbContext).GetInterfaces()
                     .Where(i => i != typeof(IEfCoreDbContext) && typeof(IEfCoreDbContext).IsAssignableFrom(i)))
        {
            services.AddScoped(contextInterface, sp => sp.GetRequiredService<TDbContext>());
        }

        foreach (var entityType in GetEntityTypes(typeof(TDbContext), options))
        {
            var keyType = entityType.GetInterfaces()
                .First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEntity<>))
                .GetGenericArguments()[0];
            var repositoryType = options.CustomRepositories.GetValueOrDefault(entityType)
                                 ?? typeof(EfCoreRepository<,,>).MakeGenericType(typeof(TDbContext), entityType, keyType);
            var repositoryInterface = typeof(IRepository<,>).MakeGenericType(entityType, keyType);
            // Only IRepository<TEntity, TKey> is registered here, not ABP's other repository
            // interfaces such as IRepository<TEntity> or the read-only ones.
            services.AddTransient(repositoryInterface, sp =>
            {
                var repository = ActivatorUtilities.CreateInstance(sp, repositoryType);
                ((IRepositoryServiceProviderSetter)repository).ServiceProvider = sp;
                return repository;
            });
        }

        return services;
    }

    private static IEnumerable<Type> GetEntityTypes(Type dbContextType, AbpDbContextRegistrationOptions options)
    {
        var setTypes = options.RegisterDefaultRepositories
            ? dbContextType.GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                .Select(p => p.PropertyType.GetGenericArguments()[0])
            : Enumerable.Empty<Type>();
        return setTypes
            .Concat(options.CustomRepositories.Keys)
            .Where(t => t.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEntity<>)))
            .Distinct();
    }
}

[DependsOn(typeof(AbpDataModule))]
public class AbpEntityFrameworkCoreModule : AbpModule
{
}
