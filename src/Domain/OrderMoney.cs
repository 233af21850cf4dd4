/*
 * Holds an order's money figures as Money values and lists its priced line items, while payments
 * and audit rows are kept as separate types. The extra discount on the money row and the discount
 * on each unit price are flattened into four private properties: kind, value, reference amount and
 * comment. The public Discount properties rebuild a record from these on every read through
 * Discount.From and split a record back into them on write through Stored. Any Discount therefore
 * round-trips only as a ValueDiscount, a PercentageDiscount or an EmptyDiscount.
 */
using Melteria.Ris.Enums;
using Melteria.Ris.Order;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Melteria.Ris;

/// <summary>An order's totals, its extra discount and the priced line items behind them.</summary>
public class OrderMoneyEntity : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }
    public Guid OrderId { get; set; }
    public OrderEntity? OrderEntity { get; set; }

    public Money TotalDiscount { get; set; } = Money.Zero;
    public Money OrderTotalSales { get; set; } = Money.Zero;
    public Money OrderNetTotal { get; set; } = Money.Zero;
    public Money OrderPatientNetTotalAmount { get; set; } = Money.Zero;
    public Money OrderPatientTotalAmount { get; set; } = Money.Zero;
    public Money OrderInsuranceTotalAmount { get; set; } = Money.Zero;
    public Money PaidAmount { get; set; } = Money.Zero;
    public Money RemainingAmount { get; set; } = Money.Zero;

    /// <summary>
    /// Defaults to EmptyDiscount, so a new row reads back an EmptyDiscount with a null comment;
    /// these properties are private, so only ExtraDiscount sets them.
    /// </summary>
    private Type DiscountKind { get; set; } = typeof(EmptyDiscount);
    private Money? DiscountReferenceAmount { get; set; }
    private decimal DiscountValue { get; set; }
    private string? DiscountComment { get; set; }

    public Discount ExtraDiscount
    {
        // Builds a new record on each read. For example, PercentageDiscount(10, 500 EGP, "staff")
        // is stored as kind PercentageDiscount, value 10, reference 500 EGP and comment "staff",
        // and it reads back as an equal record.
        get => Discount.From(DiscountKind, DiscountValue, DiscountReferenceAmount, DiscountComment);
        // One tuple assignment sets all four fields. A ValueDiscount stores a null reference
        // amount and an EmptyDiscount stores 0; assigning null throws on value.GetType().
        set => (DiscountKind, DiscountComment, (DiscountValue, DiscountReferenceAmount)) = (value.GetType(), value.Comment, value.Stored);
    }

    public List<OrderServiceLineItem> OrderServiceLineItems { get; set; } = new();

    protected OrderMoneyEntity()
    {
    }

    /// <summary>
    /// A money row always starts tied to the order id passed in here.
    /// </summary>
    public OrderMoneyEntity(Guid id, Guid orderId) : base(id)
    {
        OrderId = orderId;
    }
}

/// <summary>One priced service of an order; its key is a database-generated shadow Id.</summary>
public class OrderServiceLineItem
{
    public Guid OrderId { get; set; }
    public Guid ServiceId { get; set; }
    /// <summary>
    /// Quantity starts at 1 when no value is given.
    /// </summary>
    public int Quantity { get; set; } = 1;
    public Money NetTotal { get; set; } = Money.Zero;
    public Money TotalSalesAmount { get; set; } = Money.Zero;
    public ServicePrice UnitServicePrice { get; set; } = new();

    /// <summary>
    /// Unlike UnitServicePrice.Discount, which falls back to EmptyDiscount, this one may be null.
    /// </summary>
    public Discount? Discount { get; set; }
    public Money? PatientAmount { get; set; }
    public Money? InsuranceAmount { get; set; }
    public Money? DiscountedPatientAmount { get; set; }
}

/// <summary>The price of one unit of a service, split between patient and insurance.</summary>
public class ServicePrice
{
    public Money TotalAmount { get; set; } = Money.Zero;
    public Money InsuranceAmount { get; set; } = Money.Zero;
    public Money PatientAmount { get; set; } = Money.Zero;
    public Money DiscountedPatientAmount { get; set; } = Money.Zero;
    public Money DiscountedTotalAmount { get; set; } = Money.Zero;

    /// <summary>
    /// The same flattening as in OrderMoneyEntity, so Discount here is never null on read.
    /// </summary>
    private Type DiscountKind { get; set; } = typeof(EmptyDiscount);
    private Money? DiscountReferenceAmount { get; set; }
    private decimal DiscountValue { get; set; }
    private string? DiscountComment { get; set; }

    public Discount Discount
    {
        get => Discount.From(DiscountKind, DiscountValue, DiscountReferenceAmount, DiscountComment);
        set => (DiscountKind, DiscountComment, (DiscountValue, DiscountReferenceAmount)) = (value.GetType(), value.Comment, value.Stored);
    }
}

/// <summary>
/// Each payment is its own row, holding a Money amount and a payment type for one order.
/// </summary>
public class OrderPaymentEntity : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }
    public Guid OrderId { get; set; }
    public OrderEntity? Order { get; set; }
    public Money Amount { get; set; } = Money.Zero;
    public PaymentTypeEnum PaymentType { get; set; }

    protected OrderPaymentEntity()
    {
    }

    public OrderPaymentEntity(Guid id, Guid orderId) : base(id)
    {
        OrderId = orderId;
    }
}

/// <summary>One recorded change of an order money row or of one of its line items.</summary>
public class OrderMoneyAudit : Entity<Guid>
{
    public Guid OrderMoneyId { get; set; }
    public DateTime ChangeTime { get; set; }
    public string ChangeType { get; set; } = "";
    public string EntityType { get; set; } = "";
    public string OldValues { get; set; } = "";
    public string NewValues { get; set; } = "";
    /// <summary>
    /// Kept as a string rather than a Guid, and null for audits of the money row itself.
    /// </summary>
    public string? ServiceLineItemId { get; set; }
    public Guid? UserId { get; set; }

    protected OrderMoneyAudit()
    {
    }

    public OrderMoneyAudit(Guid id) : base(id)
    {
    }
}
