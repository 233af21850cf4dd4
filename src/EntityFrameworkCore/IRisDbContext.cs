/*
 * Declares the data context contract. ABP resolves its connection from the string named Ris, and
 * each DbSet is a queryable table of reservations, orders, shifts, receipts, refund reasons, dose
 * balances, intakes or surveys.
 */
using Melteria.Ris.Order;
using Melteria.Ris.OrderService;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Melteria.Ris.PatientDoseBalance;
using Melteria.Ris.UserShift;
using Melteria.Ris.ShiftReceipts;
using Melteria.Ris.RefundReasons;
using Melteria.Ris.Reservation;
using Melteria.Ris.PatientIntake;
using Melteria.Ris.Survey;
using Volo.Abp.EntityFrameworkCore;

namespace Melteria.Ris.EntityFrameworkCore;

[ConnectionStringName("Ris")]
public interface IRisDbContext : IEfCoreDbContext
{
    /// <summary>
    /// These two sets hold ABP's outbox and inbox records for distributed events, so events can be
    /// saved in the same transaction as the data that raised them.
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
    DbSet<ShiftReceiptEntity> ShiftReceipts { get; }
    DbSet<PatientRefundReasonsEntity> PatientRefundReasons { get; }
    DbSet<PatientDoseBalanceEntity> PatientDoseBalances { get; }
    DbSet<ReservationPaymentEntity> ReservationPayments { get; }
    DbSet<PatientIntakeEntity> PatientIntakes { get; }
    DbSet<PatientIntakeTemplateEntity> PatientIntakeTemplates { get; }
    DbSet<PatientIntakeSettingsEntity> PatientIntakeSettings { get; }
    DbSet<SurveyInvitationEntity> SurveyInvitations { get; }
    /// <summary>
    /// The SurveySettingsEntity rows are exposed under the name SurveyConfigurations.
    /// </summary>
    DbSet<SurveySettingsEntity> SurveyConfigurations { get; }
}
