/*
 * Describes one ordered service as its own aggregate root. It copies the names of the provider,
 * coverage plan, service, patient, order, staff, room, branch, modality and modality group beside
 * their ids, and holds prices and optional discount fields as plain decimals. It also lists its
 * worklist items. Each worklist item gets a Guid Id when constructed and a database-generated int
 * Identities on insert. Its study UID is a DicomUid, which can only be obtained through a factory
 * that checks the DICOM UID format before any instance exists.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.RegularExpressions;
using Melteria.Ris.Enums;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Melteria.Ris.OrderService;

/// <summary>One service of an order as it moves through the department, with its worklist items.</summary>
public class OrderServiceEntity : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }
    public Guid? ReservationId { get; set; }
    public Guid ProviderId { get; set; }
    public string ProviderName { get; set; } = "";
    public Guid CoveragePlanId { get; set; }
    public string CoveragePlanName { get; set; } = "";
    public Guid CoveragePlanServiceId { get; set; }
    public Guid ServiceId { get; set; }
    public string ServiceName { get; set; } = "";
    public string? ServiceComment { get; set; }
    /// <summary>
    /// The status is kept as a raw byte.
    /// </summary>
    public byte OrderServiceStatus { get; set; }
    /// <summary>
    /// These prices are decimals with no currency, unlike the Money values on the order money row.
    /// </summary>
    public decimal TotalPrice { get; set; }
    public decimal PatientPrice { get; set; }
    public decimal InsurancePrice { get; set; }
    public decimal AmountDue { get; set; }
    /// <summary>
    /// DiscountValue and DiscountPercentage are separate nullable columns, and either may be null.
    /// </summary>
    public decimal? DiscountValue { get; set; }
    public decimal? DiscountPercentage { get; set; }
    public string? DiscountComment { get; set; }
    public bool PreAuthorization { get; set; }
    public bool RequiredPerformingPhysician { get; set; }
    public bool RequiredTechnician { get; set; }
    public bool Stat { get; set; }
    /// <summary>
    /// Starts as an empty list, never null.
    /// </summary>
    public List<Guid> LinkedReservationIds { get; set; } = new();

    public OrderServicePatientValueObject Patient { get; set; } = new();
    public OrderServiceOrderValueObject Order { get; set; } = new();
    /// <summary>
    /// PerformingPhysician, Technician and CancellationReason may each be null, whereas the other
    /// snapshots start as empty objects.
    /// </summary>
    public OrderServicePerformingPhysicianValueObject? PerformingPhysician { get; set; }
    public OrderServiceTechnicianValueObject? Technician { get; set; }
    public OrderServiceRoomValueObject Room { get; set; } = new();
    public OrderServiceBranchValueObject Branch { get; set; } = new();
    public OrderServiceModalityValueObject Modality { get; set; } = new();
    public OrderServiceCancellationReasonValueObject? CancellationReason { get; set; }
    public OrderServiceModalityGroupValueObject ModalityGroup { get; set; } = new();
    public List<OrderServiceWorklistValueObject> WorklistItems { get; set; } = new();

    protected OrderServiceEntity()
    {
    }

    public OrderServiceEntity(Guid id) : base(id)
    {
    }
}

public class OrderServicePatientValueObject
{
    public Guid Id { get; set; }
    public string Code { get; set; } = "";
    public string Name { get; set; } = "";
}

public class OrderServiceOrderValueObject
{
    public Guid OrderId { get; set; }
    public string OrderCode { get; set; } = "";
}

public class OrderServicePerformingPhysicianValueObject
{
    public Guid PerformingPhysicianId { get; set; }
    public string PerformingPhysicianName { get; set; } = "";
}

public class OrderServiceTechnicianValueObject
{
    /// <summary>
    /// Even inside a technician snapshot, the id and the name may be null.
    /// </summary>
    public Guid? TechnicianId { get; set; }
    public string? TechnicianName { get; set; }
}

public class OrderServiceRoomValueObject
{
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
}

public class OrderServiceBranchValueObject
{
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
}

public class OrderServiceModalityValueObject
{
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
    /// <summary>
    /// The modality's DICOM application entity title.
    /// </summary>
    public string AeTitle { get; set; } = "";
}

public class OrderServiceCancellationReasonValueObject
{
    public Guid ReasonId { get; set; }
    public string ReasonText { get; set; } = "";
    public string Comment { get; set; } = "";
}

public class OrderServiceModalityGroupValueObject
{
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
}

/// <summary>One study of the order service on the modality worklist.</summary>
public class OrderServiceWorklistValueObject
{
    /// <summary>
    /// Assigned on construction, so the item has a key before it is saved.
    /// </summary>
    public Guid Id { get; set; } = Guid.NewGuid();
    /// <summary>
    /// The database assigns this value on insert, so it stays 0 until the item is saved.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Identities { get; set; }
    public string AccessionNumber { get; set; } = "";
    /// <summary>
    /// The null-forgiving initializer leaves this null until a DicomUid from Create is assigned.
    /// </summary>
    public DicomUid StudyUid { get; set; } = null!;
    public StudyStatus StudyStatus { get; set; }
    public DateTime? ScheduledProcedureStepStartDateTime { get; set; }
    public DateTime? StudyCompleteDateTime { get; set; }
    /// <summary>
    /// ItemStatus and StudyCompleteStatus are raw bytes, separate from the StudyStatus enum.
    /// </summary>
    public byte ItemStatus { get; set; }
    public byte StudyCompleteStatus { get; set; }
    /// <summary>
    /// Both timestamps stay null until they are set.
    /// </summary>
    public DateTime? ImagesReceivedAt { get; set; }
    public DateTime? StudyStableAt { get; set; }
}

/// <summary>A DICOM unique identifier: dot-separated numbers, at most 64 characters.</summary>
public sealed record DicomUid
{
    /// <summary>
    /// Each component is either 0 or digits that do not start with 0, separated by single dots. For
    /// example, "1.2.840.10008" matches, while "1.02", "1..2" and "1.2." fail.
    /// </summary>
    private static readonly Regex Pattern = new(@"^(0|[1-9][0-9]*)(\.(0|[1-9][0-9]*))*$", RegexOptions.Compiled);

    public string Value { get; }

    /// <summary>
    /// The constructor is private, so the only way to get an instance is through Create.
    /// </summary>
    private DicomUid(string value)
    {
        Value = value;
    }

    public static DicomUid Create(string value)
    {
        // The null-or-empty check runs first, so null never reaches Length or the regex. A string
        // longer than 64 characters is then rejected before the pattern is tried.
        if (string.IsNullOrEmpty(value) || value.Length > 64 || !Pattern.IsMatch(value))
        {
            throw new ArgumentException($"'{value}' is not a valid DICOM UID.", nameof(value));
        }
        return new DicomUid(value);
    }

    /// <summary>
    /// Returns the bare UID string; as a record, two instances with the same Value compare equal.
    /// </summary>
    public override string ToString() => Value;
}
