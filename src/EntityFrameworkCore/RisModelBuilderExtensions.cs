using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Melteria.Ris;

/// <summary>The model-building helpers that ConfigureRis and the entity configurations call.</summary>
public static class RisModelBuilderExtensions
{
    public const string CodeSequenceName = "CodeSequence";

    private static readonly ValueConverter<Money, decimal> MoneyAmountConverter =
        new(m => m.Amount, d => d == 0 ? Money.Zero : new Money(d, Currency.Egp));

    /// <summary>The sequence that fills every entity's Code column on insert.</summary>
    public static void AddCodeSequence(this ModelBuilder builder)
    {
        builder.HasSequence(CodeSequenceName).StartsAt(1000);
    }

    /// <summary>Stores the amount only, in the named column; a stored 0 reads back as Money.Zero, any other amount as Egp.</summary>
    public static PropertyBuilder<Money> ConfigureMoneyProperty(this PropertyBuilder<Money> property, string columnName)
    {
        return property.HasConversion(MoneyAmountConverter).HasColumnName(columnName);
    }

    public static ComplexTypePropertyBuilder<Money> ConfigureMoneyProperty(this ComplexTypePropertyBuilder<Money> property, string columnName)
    {
        return property.HasConversion(MoneyAmountConverter).HasColumnName(columnName);
    }

    /// <summary>The RIS conventions beyond ABP's: a string Code is numbered from CodeSequence by the database.</summary>
    public static void ConfigureByConventionExt(this EntityTypeBuilder builder)
    {
        if (builder.Metadata.ClrType.GetProperty("Code")?.PropertyType == typeof(string))
        {
            builder.Property<string>("Code").HasDefaultValueSql($"nextval('\"{CodeSequenceName}\"')");
        }
    }
}
