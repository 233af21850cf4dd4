/*
 * Models a radiology order as an ABP aggregate root. The order carries snapshots of the patient
 * and the referring physician, its services, files, provider documents, provider extra inputs, a
 * free-text log, and an optional money row with payments. A unique index on tenant and client
 * request id makes a repeated create with the same key fail in the database. The repository
 * contract adds one bulk operation that moves orders from several referring physicians to one.
 */
using System.ComponentModel.DataAnnotations;
using Melteria.Masterdata.Enums;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.MultiTenancy;

namespace Melteria.Ris.Order;

/// <summary>
/// Because the index is unique over the pair, a second insert with the same ClientRequestId in the
/// same tenant is rejected by the database.
/// </summary>
[Index(nameof(TenantId), nameof(ClientRequestId), IsUnique = true)]
public class OrderEntity : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }
    /// <summary>Filled by the database from CodeSequence on insert.</summary>
    public string Code { get; private set; } = null!;
    public DateTime OrderDate { get; set; }
    public string ClinicalNotes { get; set; } = "";
    public string Comments { get; set; } = "";
    public string Diagnosis { get; set; } = "";
    /// <summary>
    /// PatientClass, Priority and Status are stored as plain numbers, with no enum attached in this
    /// type.
    /// </summary>
    public int PatientClass { get; set; }
    public bool PendingApproval { get; set; }
    public byte Priority { get; set; }
    public bool SkipSMS { get; set; }
    public byte Status { get; set; }
    public bool UrgentRequest { get; set; }
    public bool ContagiousDisease { get; set; }
    /// <summary>The caller's key for one create request, unique within a tenant.</summary>
    public Guid? ClientRequestId { get; set; }

    public OrderPatientValueObject Patient { get; set; } = new();
    public OrderReferringPhysicianValueObject ReferringPhysician { get; set; } = new();
    /// <summary>
    /// Null means no cancellation has been recorded, whereas Patient and ReferringPhysician are
    /// never null on a new order.
    /// </summary>
    public OrderCancellationReasonValueObject? CancellationReason { get; set; }

    public List<OrderServiceValueObject> Services { get; set; } = new();
    public List<OrderAttachedFileValueObject> AttachedFiles { get; set; } = new();
    public List<OrderMedicalAttachedFileValueObject> MedicalAttachedFiles { get; set; } = new();
    public List<OrderProviderDocumentValueObject> ProviderDocuments { get; set; } = new();
    public List<OrderProviderExtraInputEntity> ProviderExtraInputs { get; set; } = new();
    public List<OrderLog> Logs { get; set; } = new();

    /// <summary>
    /// Null when the order has no money row yet.
    /// </summary>
    public OrderMoneyEntity? OrderMoney { get; set; }
    public List<OrderPaymentEntity> OrderPayments { get; set; } = new();

    protected OrderEntity()
    {
    }

    public OrderEntity(Guid id) : base(id)
    {
    }
}

public class OrderPatientValueObject
{
    /// <summary>
    /// The patient's id and a copy of the name taken at the same time.
    /// </summary>
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
}

/// <summary>
/// The name is stored beside the id, which is why the reassignment method takes the new physician's
/// name as well as the id.
/// </summary>
public class OrderReferringPhysicianValueObject
{
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
}

public class OrderCancellationReasonValueObject
{
    public Guid ReasonId { get; set; }
    public string ReasonText { get; set; } = "";
    public string Comment { get; set; } = "";
}

public class OrderServiceValueObject
{
    public Guid OrderId { get; set; }
    public Guid ServiceId { get; set; }
}

public class OrderAttachedFileValueObject
{
    public Guid OrderId { get; set; }
    public Guid FileId { get; set; }
    public string FileName { get; set; } = "";
}

public class OrderMedicalAttachedFileValueObject
{
    public Guid OrderId { get; set; }
    public Guid FileId { get; set; }
    public string FileName { get; set; } = "";
}

public class OrderProviderDocumentValueObject
{
    public Guid OrderId { get; set; }
    public Guid DocumentId { get; set; }
    public string Text { get; set; } = "";
    public Guid CoveragePlanId { get; set; }
    public string CoveragePlanName { get; set; } = "";
}

/// <summary>
/// Records which option of a provider's extra input was chosen, keeping both the option id and its
/// text.
/// </summary>
public class OrderProviderExtraInputEntity
{
    public Guid OrderId { get; set; }
    public Guid ProviderId { get; set; }
    public string ProviderName { get; set; } = "";
    public long ExtraInputId { get; set; }
    public string FieldName { get; set; } = "";
    public InputTypeEnum FieldType { get; set; }
    public long SelectedOptionId { get; set; }
    public string SelectedOptionValue { get; set; } = "";
}

/// <summary>One free-text entry in an order's log.</summary>
[Index(nameof(CreatedAt))]
public class OrderLog
{
    /// <summary>
    /// Gets a fresh Guid when constructed, so an entry already has its key before it is saved.
    /// </summary>
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid OrderId { get; set; }
    /// <summary>
    /// Limits LogText to 4096 characters in the mapped column.
    /// </summary>
    [MaxLength(4096)]
    public string LogText { get; set; } = "";
    /// <summary>
    /// DateTime.Now gives the local server time, not UTC, and the CreatedAt index orders entries by
    /// it.
    /// </summary>
    public DateTime CreatedAt { get; set; } = DateTime.Now;
}

public interface IOrderRepository : IRepository<OrderEntity, Guid>
{
    /// <summary>Moves every order referred by one of <paramref name="oldRefPhysIds"/> to the new referring physician.</summary>
    Task UpdateOrderReferringPhysicianAsync(Guid newRefPhysId, string newRefPhysName, List<Guid> oldRefPhysIds);
}
