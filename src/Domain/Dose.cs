/*
 * Defines a tenant-scoped unit of dose measure with an int key, a per-patient dose record that
 * points to one unit by that key, and a repository contract for reading those records. Each dose
 * record keeps the patient's code and name and the order's code beside their ids, so a record can
 * be shown without loading the patient or the order. Records are read by patient and year, by
 * order, or for the current year, and can be summed either into one total or per unit.
 */
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.MultiTenancy;

namespace Melteria.Ris.DoseUnit
{
    /// <summary>A unit that radiation doses are measured in, such as mSv.</summary>
    public class DoseUnitEntity : FullAuditedEntity<int>, IMultiTenant
    {
        public Guid? TenantId { get; set; }
        public string Name { get; set; } = "";
        public string Symbol { get; set; } = "";
        public string? Description { get; set; }
        /// <summary>
        /// New units start active unless this is set to false.
        /// </summary>
        public bool IsActive { get; set; } = true;
        public int SortOrder { get; set; }
    }
}

namespace Melteria.Ris.PatientDoseBalance
{
    using Melteria.Ris.DoseUnit;

    /// <summary>One dose that a patient received in a procedure of an order.</summary>
    public class PatientDoseBalanceEntity : FullAuditedAggregateRoot<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }
        public Guid PatientId { get; set; }
        public string PatientCode { get; set; } = "";
        public string PatientName { get; set; } = "";
        public decimal DoseValue { get; set; }
        /// <summary>
        /// The int foreign key matches the int key of DoseUnitEntity.
        /// </summary>
        public int DoseUnitId { get; set; }
        /// <summary>
        /// The null-forgiving initializer leaves this null when the object is constructed; it holds
        /// a unit only once it is set or loaded.
        /// </summary>
        public DoseUnitEntity DoseUnit { get; set; } = null!;
        public DateTime DoseDate { get; set; }
        public string ProcedureType { get; set; } = "";
        public string? Notes { get; set; }
        public Guid OrderId { get; set; }
        public string OrderCode { get; set; } = "";
        public int Year { get; set; }

        /// <summary>
        /// EF Core can call this parameterless constructor, while other code has to supply an id
        /// through the public one.
        /// </summary>
        protected PatientDoseBalanceEntity()
        {
        }

        public PatientDoseBalanceEntity(Guid id) : base(id)
        {
        }
    }

    public interface IPatientDoseBalanceRepository : IRepository<PatientDoseBalanceEntity, Guid>
    {
        Task<List<PatientDoseBalanceEntity>> GetPatientDoseBalancesByPatientIdAsync(Guid patientId, int year, CancellationToken cancellationToken = default);
        Task<List<PatientDoseBalanceEntity>> GetPatientDoseBalancesByOrderIdAsync(Guid orderId, CancellationToken cancellationToken = default);
        Task<decimal> GetTotalDoseForPatientInYearAsync(Guid patientId, int year, CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns totals keyed by a string per unit, so doses in different units stay apart
        /// instead of being added into the single decimal of the plain total.
        /// </summary>
        Task<Dictionary<string, decimal>> GetDoseTotalsByUnitForPatientInYearAsync(Guid patientId, int year, CancellationToken cancellationToken = default);
        /// <summary>
        /// Takes no year argument, unlike the by-year lookups above.
        /// </summary>
        Task<List<PatientDoseBalanceEntity>> GetPatientDoseBalancesForCurrentYearAsync(Guid patientId, CancellationToken cancellationToken = default);
    }
}
