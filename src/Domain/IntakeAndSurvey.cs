/*
 * Domain entities for patient intake forms and post-visit surveys, all tenant-scoped and
 * soft-deletable through ABP's full-audited base. An intake belongs to one reservation and may
 * later gain an order id, and it lists file attachments and access events that record an IP
 * address and user agent. Intake templates hold a form definition as JSON together with a kind and
 * a current flag. A survey invitation can point at an order or a call log and lists its own access
 * events. The two settings entities carry nothing beyond tenant and audit fields.
 */
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Melteria.Ris.PatientIntake
{
    public enum PatientIntakeTemplateKindEnum : byte
    {
        Intake = 1
    }

    /// <summary>A patient's intake form for a reservation, opened through a link whose token is kept only as a hash.</summary>
    public class PatientIntakeEntity : FullAuditedAggregateRoot<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }
        public Guid ReservationId { get; set; }
        public Guid? OrderId { get; set; }
        /// <summary>
        /// Nullable, so an intake row can exist without any link hash.
        /// </summary>
        public string? TokenHash { get; set; }
        public string? SummaryFileName { get; set; }
        public List<PatientIntakeAttachment> Attachments { get; set; } = new();
        public List<PatientIntakeEvent> Events { get; set; } = new();

        protected PatientIntakeEntity()
        {
        }

        /// <summary>
        /// A reservation id is required when the intake is created, while OrderId is left null.
        /// </summary>
        public PatientIntakeEntity(Guid id, Guid reservationId) : base(id)
        {
            ReservationId = reservationId;
        }
    }

    /// <summary>
    /// Has no Id property of its own and names its intake only through PatientIntakeId.
    /// </summary>
    public class PatientIntakeAttachment
    {
        public Guid PatientIntakeId { get; set; }
        public Guid FileId { get; set; }
        public string FileName { get; set; } = "";
        public string ContentType { get; set; } = "";
    }

    /// <summary>
    /// Both the IP address and the user agent may be null.
    /// </summary>
    public class PatientIntakeEvent
    {
        public Guid PatientIntakeId { get; set; }
        public string? IpAddress { get; set; }
        public string? UserAgent { get; set; }
    }

    public class PatientIntakeTemplateEntity : FullAuditedAggregateRoot<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }
        public string Name { get; set; } = "";
        /// <summary>
        /// The definition is held as a raw JSON string that this type never parses.
        /// </summary>
        public string DefinitionJson { get; set; } = "";
        public PatientIntakeTemplateKindEnum Kind { get; set; }
        public bool IsCurrent { get; set; }

        protected PatientIntakeTemplateEntity()
        {
        }

        public PatientIntakeTemplateEntity(Guid id) : base(id)
        {
        }
    }

    /// <summary>
    /// Holds no settings columns, only the tenant and the audit fields inherited from the base.
    /// </summary>
    public class PatientIntakeSettingsEntity : FullAuditedAggregateRoot<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        protected PatientIntakeSettingsEntity()
        {
        }

        public PatientIntakeSettingsEntity(Guid id) : base(id)
        {
        }
    }
}

namespace Melteria.Ris.Survey
{
    /// <summary>An invitation to answer a survey after an order or a call.</summary>
    public class SurveyInvitationEntity : FullAuditedAggregateRoot<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }
        public string PatientName { get; set; } = "";
        public string? PatientCode { get; set; }
        public string? BranchName { get; set; }
        public Guid? BranchId { get; set; }
        public string? TokenHash { get; set; }
        /// <summary>
        /// A plain byte rather than an enum, so its meaning is set by the code that writes it; the
        /// same holds for Status.
        /// </summary>
        public byte Kind { get; set; }
        /// <summary>
        /// OrderId and CallLogId are both nullable, so an invitation can reference either source.
        /// </summary>
        public Guid? OrderId { get; set; }
        public Guid? CallLogId { get; set; }
        public byte Status { get; set; }
        /// <summary>
        /// Null when no time has been set.
        /// </summary>
        public DateTime? ScheduledFor { get; set; }
        public List<SurveyInvitationEvent> Events { get; set; } = new();

        protected SurveyInvitationEntity()
        {
        }

        public SurveyInvitationEntity(Guid id) : base(id)
        {
        }
    }

    public class SurveyInvitationEvent
    {
        public Guid SurveyInvitationId { get; set; }
        public string? IpAddress { get; set; }
        public string? UserAgent { get; set; }
    }

    /// <summary>
    /// Like the intake settings, this carries only the tenant and audit fields.
    /// </summary>
    public class SurveySettingsEntity : FullAuditedAggregateRoot<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        protected SurveySettingsEntity()
        {
        }

        public SurveySettingsEntity(Guid id) : base(id)
        {
        }
    }
}
