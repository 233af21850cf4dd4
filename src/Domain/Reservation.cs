/*
 * Models a reservation aggregate with copied snapshots of the branch, patient, referring physician
 * and cancellation reason, together with its per-service rows and provider documents. Its Code can
 * only be set by EF. Each service row is an audited entity with its own id that points back to its
 * reservation and carries a room, a provider, coverage plan copies, prices and an optional
 * performing physician. A separate payment aggregate names its reservation by id, holds a Money
 * amount, and can point to the payment it was split from.
 */
using Melteria.Ris.Enums;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Melteria.Ris.Reservation;

/// <summary>A booking of one patient's services at a branch; its Code is filled from CodeSequence on insert.</summary>
public class ReservationEntity : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }
    /// <summary>
    /// The private setter with a null-forgiving initializer means only EF fills this value.
    /// </summary>
    public string Code { get; private set; } = null!;
    public DateTime ReservationDate { get; set; }
    /// <summary>
    /// The status is a raw byte with no enum attached.
    /// </summary>
    public byte Status { get; set; }
    public bool ContagiousDisease { get; set; }
    public ReservationBranchValueObject Branch { get; set; } = new();
    public ReservationPatientValueObject Patient { get; set; } = new();
    /// <summary>
    /// CancellationReason and ReferringPhysician may be null, while Branch and Patient start as
    /// empty objects.
    /// </summary>
    public ReservationCancellationReasonValueObject? CancellationReason { get; set; }
    public ReservationReferringPhysicianValueObject? ReferringPhysician { get; set; }
    /// <summary>
    /// Holds full entities with their own ids and audit fields, not value objects.
    /// </summary>
    public List<ReservationServiceEntity> ReservationServices { get; set; } = new();
    public List<ReservationProviderDocumentValueObject> ProviderDocuments { get; set; } = new();

    protected ReservationEntity()
    {
    }

    public ReservationEntity(Guid id) : base(id)
    {
    }
}

public class ReservationBranchValueObject
{
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
}

public class ReservationPatientValueObject
{
    public Guid Id { get; set; }
    public string Code { get; set; } = "";
    public string Name { get; set; } = "";
}

public class ReservationCancellationReasonValueObject
{
    public Guid ReasonId { get; set; }
    public string ReasonText { get; set; } = "";
    public string Comment { get; set; } = "";
}

public class ReservationReferringPhysicianValueObject
{
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
}

public class ReservationProviderDocumentValueObject
{
    public Guid ReservationId { get; set; }
    public Guid DocumentId { get; set; }
    public string Text { get; set; } = "";
    public Guid CoveragePlanId { get; set; }
    public string CoveragePlanName { get; set; } = "";
}

/// <summary>
/// A full-audited entity rather than an aggregate root, reachable both through ReservationId and
/// the Reservation navigation.
/// </summary>
public class ReservationServiceEntity : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }
    public Guid ReservationId { get; set; }
    public ReservationEntity? Reservation { get; set; }
    public Guid RoomId { get; set; }
    public Guid ServiceId { get; set; }
    public string ServiceName { get; set; } = "";
    public Guid ProviderId { get; set; }
    public string ProviderName { get; set; } = "";
    public Guid CoveragePlanId { get; set; }
    public string CoveragePlanName { get; set; } = "";
    public Guid CoveragePlanServiceId { get; set; }
    /// <summary>
    /// Prices are plain decimals with no currency.
    /// </summary>
    public decimal TotalPrice { get; set; }
    public decimal PatientPrice { get; set; }
    public decimal InsurancePrice { get; set; }
    public bool RequiredPerformaingPhyscian { get; set; }
    public byte Status { get; set; }
    /// <summary>
    /// The performing physician's id and name may both be null.
    /// </summary>
    public Guid? PerformingPhysicianId { get; set; }
    public string? PerformingPhysicianName { get; set; }

    protected ReservationServiceEntity()
    {
    }

    public ReservationServiceEntity(Guid id) : base(id)
    {
    }
}

/// <summary>One payment toward a reservation; a part split off another payment keeps that payment's id.</summary>
public class ReservationPaymentEntity : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }
    public Guid ReservationId { get; set; }
    public ReservationEntity? Reservation { get; set; }
    public Money Amount { get; set; } = Money.Zero;
    /// <summary>
    /// Null for a payment that was not split from another.
    /// </summary>
    public Guid? SplitFromPaymentId { get; set; }
    /// <summary>
    /// A new payment reads Pending, because Pending is 0 and a fresh enum field defaults to 0.
    /// </summary>
    public ReservationPaymentStatusEnum Status { get; set; }

    protected ReservationPaymentEntity()
    {
    }

    /// <summary>
    /// A payment cannot be created without a reservation id.
    /// </summary>
    public ReservationPaymentEntity(Guid id, Guid reservationId) : base(id)
    {
        ReservationId = reservationId;
    }
}
