using Volo.Abp.Modularity;

namespace Melteria.Ris;

/// <summary>The RIS domain layer: entities, value objects and repository contracts.</summary>
public class RisDomainModule : AbpModule
{
}

public static class RisDbProperties
{
    public static string DbTablePrefix { get; set; } = "Ris";

    /// <summary>Null keeps the tables in the connection's default schema, where the migrations create them.</summary>
    public static string? DbSchema { get; set; } = null;
}
