using Melteria.Ris.Host;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using Volo.Abp;
using Xunit;

namespace Melteria.Ris.Tests;

/// <summary>Starts the program as its start does, on a new empty database named after the one in the settings.</summary>
public sealed class RisFixture : IAsyncLifetime
{
    private string _adminConnectionString = "";
    private string _database = "";

    public IAbpApplicationWithInternalServiceProvider Application { get; private set; } = null!;
    public List<string> AppliedOnFirstStart { get; private set; } = new();

    public async Task InitializeAsync()
    {
        var settings = new ConfigurationBuilder()
            .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "appsettings.json"))
            .AddEnvironmentVariables()
            .Build();
        var connection = new NpgsqlConnectionStringBuilder(settings.GetConnectionString("Ris"));
        _database = connection.Database + "_test_" + Guid.NewGuid().ToString("N")[..8];
        connection.Database = "postgres";
        _adminConnectionString = connection.ConnectionString;
        connection.Database = _database;
        Environment.SetEnvironmentVariable("ConnectionStrings__Ris", connection.ConnectionString);
        Application = await Program.CreateApplicationAsync();
        // Building the first context applies the module's Npgsql options before this fixture's own connection opens.
        await InScopeAsync(sp => Task.FromResult(sp.GetRequiredService<EntityFrameworkCore.RisDbContext>()));
        await ExecuteAdminAsync($"CREATE DATABASE \"{_database}\"");
        AppliedOnFirstStart = await Program.MigrateAndSeedAsync(Application.ServiceProvider);
    }

    public async Task DisposeAsync()
    {
        await Application.ShutdownAsync();
        Application.Dispose();
        NpgsqlConnection.ClearAllPools();
        // No FORCE: ris may not end the autovacuum worker that a new database often has, which PostgreSQL stops itself for a plain DROP.
        await ExecuteAdminAsync($"DROP DATABASE IF EXISTS \"{_database}\"");
    }

    /// <summary>Runs the action in its own service scope, as one unit of work of the program would.</summary>
    public async Task<T> InScopeAsync<T>(Func<IServiceProvider, Task<T>> action)
    {
        using var scope = Application.ServiceProvider.CreateScope();
        return await action(scope.ServiceProvider);
    }

    public Task InScopeAsync(Func<IServiceProvider, Task> action) =>
        InScopeAsync(async sp => { await action(sp); return true; });

    private async Task ExecuteAdminAsync(string sql)
    {
        await using var admin = new NpgsqlConnection(_adminConnectionString);
        await admin.OpenAsync();
        await using var command = new NpgsqlCommand(sql, admin);
        await command.ExecuteNonQueryAsync();
    }
}

[CollectionDefinition(Name)]
public class RisCollection : ICollectionFixture<RisFixture>
{
    public const string Name = "Ris";
}
