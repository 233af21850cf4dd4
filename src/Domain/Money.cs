namespace Melteria.Ris;

public record Currency(string Code)
{
    public static readonly Currency Egp = new("EGP");

    public override string ToString() => Code;
}

public record Money(decimal Amount, Currency Currency)
{
    /// <summary>An amount of nothing, in no currency.</summary>
    public static readonly Money Zero = new(0m, new Currency(""));
}

public abstract record Discount(string? Comment)
{
    /// <summary>Rebuilds a discount from its stored kind, value, reference amount and comment.</summary>
    public static Discount From(Type kind, decimal value, Money? referenceAmount, string? comment)
    {
        return kind == typeof(ValueDiscount) ? new ValueDiscount(value, comment)
            : kind == typeof(PercentageDiscount) ? new PercentageDiscount(value, referenceAmount ?? Money.Zero, comment)
            : new EmptyDiscount();
    }

    /// <summary>The value and reference amount that <see cref="From"/> takes back.</summary>
    public (decimal Value, Money? ReferenceAmount) Stored => this switch
    {
        ValueDiscount v => (v.Value, null),
        PercentageDiscount p => (p.Percentage, p.ReferenceAmount),
        _ => (0m, null)
    };
}

public record EmptyDiscount() : Discount((string?)null);

public record ValueDiscount(decimal Value, string? Comment) : Discount(Comment);

/// <summary>A percentage of the reference amount that it was taken from.</summary>
public record PercentageDiscount(decimal Percentage, Money ReferenceAmount, string? Comment) : Discount(Comment);
