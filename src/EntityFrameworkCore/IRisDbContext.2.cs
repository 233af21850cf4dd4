using Volo.Abp.Data;
using Melteria.Ris.Order;
using Melteria.Ris.OrderService;
using Melteria.Ris.PatientDoseBalance;
using Melteria.Ris.RefundReasons;
using Melteria.Ris.Reservation;
using Melteria.Ris.UserShift;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Melteria.Ris.EntityFrameworkCore;

/// <summary>
/// Resolves the connection string named "Ris", so this context can point at its own database.
/// </summary>
[ConnectionStringName("Ris")]
public interface IRisDbContext : IEfCoreDbContext
{
    /// <summary>
    /// ABP's distributed event outbox and inbox store their records in these two sets; both must
    /// exist for the event boxes to work with this context.
    /// </summary>
    DbSet<Volo.Abp.EntityFrameworkCore.DistributedEvents.OutgoingEventRecord> OutgoingEvents { get; }
    DbSet<Volo.Abp.EntityFrameworkCore.DistributedEvents.IncomingEventRecord> IncomingEvents { get; }
    DbSet<ReservationEntity> Reservations { get; }
    DbSet<ReservationServiceEntity> ReservationServices { get; }
    DbSet<OrderEntity> Orders { get; }
    DbSet<OrderServiceEntity> OrderServices { get; }
    DbSet<OrderMoneyEntity> OrderMoney { get; }
    DbSet<OrderPaymentEntity> OrderPayments { get; }
    DbSet<UserShiftEntity> UserShifts { get; }
    DbSet<PatientRefundReasonsEntity> PatientRefundReasons { get; }
    DbSet<PatientDoseBalanceEntity> PatientDoseBalances { get; }
    DbSet<ReservationPaymentEntity> ReservationPayments { get; }
}
