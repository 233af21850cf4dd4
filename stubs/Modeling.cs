// Stand-in for Volo.Abp.EntityFrameworkCore's modeling and PostgreSQL helpers (not served here).
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.EntityFrameworkCore.Modeling
{
    public static class AbpEntityTypeBuilderExtensions
    {
        /// <summary>Maps the ABP base members of the entity: concurrency stamp, extra properties and soft-delete flag.</summary>
        public static void ConfigureByConvention(this EntityTypeBuilder b)
        {
            // ABP's ConfigureByConvention also maps the creation, modification, deletion and
            // tenant properties; this stub leaves them to EF Core's conventions.
            if (typeof(IHasConcurrencyStamp).IsAssignableFrom(b.Metadata.ClrType))
            {
                b.Property<string>(nameof(IHasConcurrencyStamp.ConcurrencyStamp))
                    .IsConcurrencyToken().IsRequired().HasMaxLength(40).HasColumnName(nameof(IHasConcurrencyStamp.ConcurrencyStamp));
            }

            if (typeof(IHasExtraProperties).IsAssignableFrom(b.Metadata.ClrType))
            {
                b.Property<ExtraPropertyDictionary>(nameof(IHasExtraProperties.ExtraProperties))
                    .HasColumnName(nameof(IHasExtraProperties.ExtraProperties))
                    .HasConversion(
                        d => JsonSerializer.Serialize(d, (JsonSerializerOptions?)null),
                        s => JsonSerializer.Deserialize<ExtraPropertyDictionary>(s, (JsonSerializerOptions?)null) ?? new ExtraPropertyDictionary(),
                        new ValueComparer<ExtraPropertyDictionary>(
                            (x, y) => JsonSerializer.Serialize(x, (JsonSerializerOptions?)null) == JsonSerializer.Serialize(y, (JsonSerializerOptions?)null),
                            d => JsonSerializer.Serialize(d, (JsonSerializerOptions?)null).GetHashCode(),
                            d => JsonSerializer.Deserialize<ExtraPropertyDictionary>(JsonSerializer.Serialize(d, (JsonSerializerOptions?)null), (JsonSerializerOptions?)null)!))
                    .IsRequired();
            }

            if (typeof(ISoftDelete).IsAssignableFrom(b.Metadata.ClrType))
            {
                b.Property<bool>(nameof(ISoftDelete.IsDeleted)).IsRequired().HasDefaultValue(false).HasColumnName(nameof(ISoftDelete.IsDeleted));
            }
        }
    }
}

namespace Volo.Abp.EntityFrameworkCore.PostgreSql
{
    public static class AbpDbContextOptionsPostgreSqlExtensions
    {
        /// <summary>Npgsql for every context; DateTime keeps mapping to timestamp without time zone, as the migrations expect.</summary>
        public static void UseNpgsql(this AbpDbContextOptions options)
        {
            options.Configure(context => context.UseNpgsql());
        }

        public static DbContextOptionsBuilder UseNpgsql(this AbpDbContextConfigurationContext context)
        {
            // ABP's UseNpgsql leaves this switch alone; here every options build sets it for the
            // whole process.
            AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
            return context.DbContextOptions.UseNpgsql(context.ConnectionString);
        }
    }
}
