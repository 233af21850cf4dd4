/*
 * EF Core unit of work for the RIS database, built on ABP's AbpDbContext. Each DbSet exposes one
 * entity table to queries and change tracking. OnModelCreating builds the model in layers: ABP's
 * base mapping first, then the RIS entity configuration, then ABP's event outbox and inbox
 * mapping. Instances come only through the options constructor, which supplies the provider and
 * connection.
 */
using Melteria.Ris.Order;
using Melteria.Ris.OrderService;
using Melteria.Ris.PatientDoseBalance;
using Melteria.Ris.PatientIntake;
using Melteria.Ris.RefundReasons;
using Melteria.Ris.Reservation;
using Melteria.Ris.ShiftReceipts;
using Melteria.Ris.Survey;
using Melteria.Ris.UserShift;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore.DistributedEvents;

namespace Melteria.Ris.EntityFrameworkCore;

/// <summary>
/// ABP resolves the connection string named Ris for this context and falls back to the default
/// connection string when no Ris entry is configured.
/// </summary>
[ConnectionStringName("Ris")]
public class RisDbContext : AbpDbContext<RisDbContext>, IRisDbContext
{
    /// <summary>
    /// The null! initialisers only silence nullable warnings; EF Core assigns every DbSet property
    /// when the context is constructed.
    /// </summary>
    public DbSet<OutgoingEventRecord> OutgoingEvents { get; set; } = null!;
    public DbSet<IncomingEventRecord> IncomingEvents { get; set; } = null!;
    public DbSet<ReservationEntity> Reservations { get; set; } = null!;
    public DbSet<ReservationServiceEntity> ReservationServices { get; set; } = null!;
    public DbSet<OrderEntity> Orders { get; set; } = null!;
    public DbSet<OrderServiceEntity> OrderServices { get; set; } = null!;
    public DbSet<OrderMoneyEntity> OrderMoney { get; set; } = null!;
    public DbSet<OrderPaymentEntity> OrderPayments { get; set; } = null!;
    public DbSet<UserShiftEntity> UserShifts { get; set; } = null!;
    public DbSet<ShiftReceiptEntity> ShiftReceipts { get; set; } = null!;
    public DbSet<PatientRefundReasonsEntity> PatientRefundReasons { get; set; } = null!;
    public DbSet<PatientDoseBalanceEntity> PatientDoseBalances { get; set; } = null!;
    public DbSet<ReservationPaymentEntity> ReservationPayments { get; set; } = null!;
    public DbSet<PatientIntakeEntity> PatientIntakes { get; set; } = null!;
    public DbSet<PatientIntakeTemplateEntity> PatientIntakeTemplates { get; set; } = null!;
    public DbSet<PatientIntakeSettingsEntity> PatientIntakeSettings { get; set; } = null!;
    public DbSet<SurveyInvitationEntity> SurveyInvitations { get; set; } = null!;
    public DbSet<SurveySettingsEntity> SurveyConfigurations { get; set; } = null!;

    public RisDbContext(DbContextOptions<RisDbContext> options) : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // The base call runs first so ABP's own mappings and conventions exist before the RIS and
        // event-table configuration is layered on top of them.
        base.OnModelCreating(builder);
        builder.ConfigureRis();
        // These two calls map OutgoingEvents and IncomingEvents onto ABP's outbox and inbox
        // tables; without them those DbSets would lack ABP's table settings.
        builder.ConfigureEventOutbox();
        builder.ConfigureEventInbox();
    }
}
