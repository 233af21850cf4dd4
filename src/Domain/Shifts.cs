/*
 * Three tenant-scoped, soft-deletable aggregates for cashier work: a shift tied to one user id,
 * receipts that each name their shift by id, and refunds that hold a Money amount for a patient
 * id. Each has a protected parameterless constructor and a public one that requires the parent id.
 */
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Melteria.Ris.UserShift
{
    /// <summary>One cashier's shift.</summary>
    public class UserShiftEntity : FullAuditedAggregateRoot<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }
        public Guid UserId { get; set; }

        protected UserShiftEntity()
        {
        }

        public UserShiftEntity(Guid id, Guid userId) : base(id)
        {
            UserId = userId;
        }
    }
}

namespace Melteria.Ris.ShiftReceipts
{
    /// <summary>A receipt recorded during a user shift.</summary>
    public class ShiftReceiptEntity : FullAuditedAggregateRoot<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }
        /// <summary>
        /// A plain Guid with no navigation to the shift.
        /// </summary>
        public Guid UserShiftId { get; set; }
        public string RecorderUserName { get; set; } = "";
        public string PartyName { get; set; } = "";
        /// <summary>
        /// The cheque number and bank are nullable, so a receipt need not involve a cheque.
        /// </summary>
        public string? ChequeNumber { get; set; }
        public string? ChequeBank { get; set; }
        public string? Memo { get; set; }
        /// <summary>
        /// Null unless a cancel reason has been recorded.
        /// </summary>
        public string? CancelReason { get; set; }
        public string? VoucherNo { get; set; }

        protected ShiftReceiptEntity()
        {
        }

        public ShiftReceiptEntity(Guid id, Guid userShiftId) : base(id)
        {
            UserShiftId = userShiftId;
        }
    }
}

namespace Melteria.Ris.RefundReasons
{
    using Melteria.Ris;

    /// <summary>An amount refunded to a patient, with its reason.</summary>
    public class PatientRefundReasonsEntity : FullAuditedAggregateRoot<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }
        public Guid PatientId { get; set; }
        /// <summary>
        /// Starts as Money.Zero, whose currency code is empty, until an amount is assigned.
        /// </summary>
        public Money Amount { get; set; } = Money.Zero;

        protected PatientRefundReasonsEntity()
        {
        }

        public PatientRefundReasonsEntity(Guid id, Guid patientId) : base(id)
        {
            PatientId = patientId;
        }
    }
}
