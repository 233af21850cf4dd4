/*
 * Round-trips the RIS entities through the fixture's repositories and context. It covers owned
 * values and child collections, detail loading, a code assigned on save, the concurrency stamp,
 * and the queries of the dose balance and order repositories. SaveAsync inserts with autoSave and
 * LoadAsync reads with GetAsync, each in its own InScopeAsync call. Ids, unit symbols and
 * accession numbers are random so that rows written by other tests in the same fixture do not
 * match.
 */
using Melteria.Ris.DoseUnit;
using Melteria.Ris.EntityFrameworkCore;
using Melteria.Ris.Enums;
using Melteria.Ris.Order;
using Melteria.Ris.OrderService;
using Melteria.Ris.PatientDoseBalance;
using Melteria.Ris.PatientIntake;
using Melteria.Ris.Reservation;
using Melteria.Ris.ShiftReceipts;
using Melteria.Ris.Survey;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;
using Xunit;

namespace Melteria.Ris.Tests;

[Collection(RisCollection.Name)]
public class PersistenceTests
{
    private readonly RisFixture _fixture;

    public PersistenceTests(RisFixture fixture)
    {
        _fixture = fixture;
    }

    private Task SaveAsync<TEntity>(TEntity entity) where TEntity : class, Volo.Abp.Domain.Entities.IEntity<Guid> =>
        _fixture.InScopeAsync(sp => sp.GetRequiredService<IRepository<TEntity, Guid>>().InsertAsync(entity, autoSave: true));

    /// <summary>
    /// includeDetails defaults to true, so LoadAsync applies the entity's registered
    /// DefaultWithDetailsFunc, if any, and throws EntityNotFoundException for an unknown id.
    /// </summary>
    private Task<TEntity> LoadAsync<TEntity>(Guid id, bool includeDetails = true) where TEntity : class, Volo.Abp.Domain.Entities.IEntity<Guid> =>
        _fixture.InScopeAsync(sp => sp.GetRequiredService<IRepository<TEntity, Guid>>().GetAsync(id, includeDetails));

    [Fact]
    public async Task Reservation_gets_a_sequence_code_and_loads_its_services_only_with_details()
    {
        var reservation = new ReservationEntity(Guid.NewGuid())
        {
            ReservationDate = DateTime.UtcNow,
            Patient = new ReservationPatientValueObject { Id = Guid.NewGuid(), Code = "P-1", Name = "Mona" },
            ProviderDocuments = { new ReservationProviderDocumentValueObject { DocumentId = Guid.NewGuid(), Text = "Approval", CoveragePlanName = "Plan" } }
        };
        reservation.ReservationServices.Add(new ReservationServiceEntity(Guid.NewGuid()) { ServiceName = "CT", ProviderName = "Provider", CoveragePlanName = "Plan" });
        await SaveAsync(reservation);

        var withDetails = await LoadAsync<ReservationEntity>(reservation.Id);
        var withoutDetails = await LoadAsync<ReservationEntity>(reservation.Id, includeDetails: false);

        // The test never sets Code; it must come back as a number of at least 1000, assigned
        // during the save.
        Assert.True(long.Parse(withDetails.Code) >= 1000);
        Assert.Equal("CT", Assert.Single(withDetails.ReservationServices).ServiceName);
        Assert.Equal("Approval", Assert.Single(withDetails.ProviderDocuments).Text);
        Assert.Equal("P-1", withDetails.Patient.Code);
        // Without details the services list is empty, so they load only through the registered
        // include; Patient and ProviderDocuments are checked on the detailed load only.
        Assert.Empty(withoutDetails.ReservationServices);
    }

    [Fact]
    public async Task Order_saves_and_loads_its_owned_values_logs_money_line_items_and_payments()
    {
        var order = new OrderEntity(Guid.NewGuid())
        {
            OrderDate = DateTime.UtcNow,
            Patient = new OrderPatientValueObject { Id = Guid.NewGuid(), Name = "Omar" },
            Services = { new OrderServiceValueObject { ServiceId = Guid.NewGuid() } },
            Logs = { new OrderLog { LogText = "Created" } }
        };
        order.OrderMoney = new OrderMoneyEntity(Guid.NewGuid(), order.Id)
        {
            OrderNetTotal = new Money(150m, Currency.Egp),
            ExtraDiscount = new PercentageDiscount(10m, new Money(200m, Currency.Egp), "staff"),
            OrderServiceLineItems =
            {
                new OrderServiceLineItem
                {
                    OrderId = order.Id, ServiceId = Guid.NewGuid(), NetTotal = new Money(150m, Currency.Egp),
                    UnitServicePrice = new ServicePrice { TotalAmount = new Money(150m, Currency.Egp), Discount = new ValueDiscount(5m, "promo") }
                }
            }
        };
        order.OrderPayments.Add(new OrderPaymentEntity(Guid.NewGuid(), order.Id) { Amount = new Money(100m, Currency.Egp), PaymentType = PaymentTypeEnum.Cash });
        await SaveAsync(order);

        // Read through the context with explicit Includes for OrderMoney and OrderPayments only;
        // Patient, Services, Logs and the money's line items must come back without one.
        var loaded = await _fixture.InScopeAsync(sp => sp.GetRequiredService<RisDbContext>().Orders
            .Include(o => o.OrderMoney).Include(o => o.OrderPayments).SingleAsync(o => o.Id == order.Id));

        Assert.Equal("Omar", loaded.Patient.Name);
        Assert.Single(loaded.Services);
        Assert.Equal("Created", Assert.Single(loaded.Logs).LogText);
        // These checks compare against new instances, so they rely on value equality of Money and
        // the discount types.
        Assert.Equal(new Money(150m, Currency.Egp), loaded.OrderMoney!.OrderNetTotal);
        Assert.Equal(new PercentageDiscount(10m, new Money(200m, Currency.Egp), "staff"), loaded.OrderMoney.ExtraDiscount);
        var lineItem = Assert.Single(loaded.OrderMoney.OrderServiceLineItems);
        Assert.Equal(new ValueDiscount(5m, "promo"), lineItem.UnitServicePrice.Discount);
        // TotalSalesAmount was never set and must read back as Money.Zero.
        Assert.Equal(Money.Zero, lineItem.TotalSalesAmount);
        Assert.Equal(new Money(100m, Currency.Egp), Assert.Single(loaded.OrderPayments).Amount);
    }

    [Fact]
    public async Task Order_service_saves_and_loads_its_worklist_items()
    {
        var orderService = new OrderServiceEntity(Guid.NewGuid())
        {
            ServiceName = "MRI",
            Order = new OrderServiceOrderValueObject { OrderId = Guid.NewGuid(), OrderCode = "1001" },
            WorklistItems = { new OrderServiceWorklistValueObject { AccessionNumber = "ACC-" + Guid.NewGuid().ToString("N")[..8], StudyUid = DicomUid.Create("1.2.840." + Random.Shared.Next(1, int.MaxValue)) } }
        };
        await SaveAsync(orderService);

        var loaded = await LoadAsync<OrderServiceEntity>(orderService.Id);

        var item = Assert.Single(loaded.WorklistItems);
        Assert.Equal(orderService.WorklistItems[0].StudyUid, item.StudyUid);
        // StudyStatus was not set and must come back as Scheduled; LinkedReservationIds must come
        // back empty, which Assert.Empty also requires to be non-null.
        Assert.Equal(StudyStatus.Scheduled, item.StudyStatus);
        Assert.Equal("1001", loaded.Order.OrderCode);
        Assert.Empty(loaded.LinkedReservationIds);
    }

    [Fact]
    public async Task Receipts_intakes_and_surveys_save_and_load_through_their_default_repositories()
    {
        var receipt = new ShiftReceiptEntity(Guid.NewGuid(), Guid.NewGuid()) { RecorderUserName = "cashier", PartyName = "Clinic", VoucherNo = "V-1" };
        var intake = new PatientIntakeEntity(Guid.NewGuid(), Guid.NewGuid())
        {
            TokenHash = Guid.NewGuid().ToString("N"),
            Attachments = { new PatientIntakeAttachment { FileId = Guid.NewGuid(), FileName = "id.pdf", ContentType = "application/pdf" } },
            Events = { new PatientIntakeEvent { IpAddress = "192.0.2.1" } }
        };
        var template = new PatientIntakeTemplateEntity(Guid.NewGuid()) { Name = "Default", DefinitionJson = "{}", IsCurrent = true };
        var survey = new SurveyInvitationEntity(Guid.NewGuid()) { PatientName = "Sara", OrderId = Guid.NewGuid(), Events = { new SurveyInvitationEvent { UserAgent = "browser" } } };
        await SaveAsync(receipt);
        await SaveAsync(intake);
        await SaveAsync(template);
        await SaveAsync(survey);

        Assert.Equal("V-1", (await LoadAsync<ShiftReceiptEntity>(receipt.Id)).VoucherNo);
        var loadedIntake = await LoadAsync<PatientIntakeEntity>(intake.Id);
        Assert.Equal("id.pdf", Assert.Single(loadedIntake.Attachments).FileName);
        Assert.Single(loadedIntake.Events);
        // Kind was not set on the template, so Intake is the value it reads back as.
        Assert.Equal(PatientIntakeTemplateKindEnum.Intake, (await LoadAsync<PatientIntakeTemplateEntity>(template.Id)).Kind);
        Assert.Equal("browser", Assert.Single((await LoadAsync<SurveyInvitationEntity>(survey.Id)).Events).UserAgent);
    }

    [Fact]
    public async Task Reservation_payment_rejects_an_update_from_a_stale_concurrency_stamp()
    {
        var reservation = new ReservationEntity(Guid.NewGuid()) { ReservationDate = DateTime.UtcNow };
        await SaveAsync(reservation);
        var payment = new ReservationPaymentEntity(Guid.NewGuid(), reservation.Id) { Amount = new Money(50m, Currency.Egp) };
        await SaveAsync(payment);
        // Status was not set, so Pending is the value it reads back as.
        Assert.Equal(ReservationPaymentStatusEnum.Pending, (await LoadAsync<ReservationPaymentEntity>(payment.Id)).Status);

        // Both copies are loaded in separate calls and hold the same stamp, say S1. Saving current
        // renews the stored stamp to S2 in ApplyAbpConcepts.
        var stale = await LoadAsync<ReservationPaymentEntity>(payment.Id);
        var current = await LoadAsync<ReservationPaymentEntity>(payment.Id);
        current.Status = ReservationPaymentStatusEnum.Paid;
        await _fixture.InScopeAsync(sp => sp.GetRequiredService<IRepository<ReservationPaymentEntity, Guid>>().UpdateAsync(current, autoSave: true));
        stale.Amount = new Money(60m, Currency.Egp);

        // UpdateAsync attaches the untracked stale copy with S1 as its original stamp. EF Core
        // makes the UPDATE conditional on that original value, so it matches no row, because the
        // row now holds S2, and throws DbUpdateConcurrencyException.
        await Assert.ThrowsAsync<DbUpdateConcurrencyException>(() =>
            _fixture.InScopeAsync(sp => sp.GetRequiredService<IRepository<ReservationPaymentEntity, Guid>>().UpdateAsync(stale, autoSave: true)));
        Assert.Equal(new Money(50m, Currency.Egp), (await LoadAsync<ReservationPaymentEntity>(payment.Id)).Amount);
    }

    [Fact]
    public async Task Dose_balance_repository_queries_return_what_was_stored()
    {
        Guid patientId = Guid.NewGuid(), orderId = Guid.NewGuid();
        var suffix = patientId.ToString("N")[..8];
        // Units go straight into the context; the suffixed symbols keep the per-unit grouping keys
        // unique to this test.
        var (mSv, mGy) = await _fixture.InScopeAsync(async sp =>
        {
            var db = sp.GetRequiredService<RisDbContext>();
            var units = new[] { new DoseUnitEntity { Name = "Millisievert", Symbol = "mSv" + suffix }, new DoseUnitEntity { Name = "Milligray", Symbol = "mGy" + suffix } };
            db.Set<DoseUnitEntity>().AddRange(units);
            await db.SaveChangesAsync();
            return (units[0], units[1]);
        });
        var thisYear = DateTime.Now.Year;
        // (int)value is used as the day, so the dose dates are March 1, 2, 5 and 7, the last one a
        // year back. thisYear comes from local time.
        PatientDoseBalanceEntity Dose(decimal value, DoseUnitEntity unit, int year, Guid order) => new(Guid.NewGuid())
        {
            PatientId = patientId, PatientCode = "P", PatientName = "Hany", DoseValue = value, DoseUnitId = unit.Id,
            DoseDate = new DateTime(year, 3, (int)value), ProcedureType = "CT", OrderId = order, OrderCode = "1000", Year = year
        };
        await _fixture.InScopeAsync(async sp =>
        {
            var repository = sp.GetRequiredService<IPatientDoseBalanceRepository>();
            // All four inserts share the scope's context, so the autoSave on the last one writes
            // them in one save.
            await repository.InsertAsync(Dose(1.2m, mSv, thisYear, orderId));
            await repository.InsertAsync(Dose(2.8m, mSv, thisYear, orderId));
            await repository.InsertAsync(Dose(5m, mGy, thisYear, Guid.NewGuid()));
            await repository.InsertAsync(Dose(7m, mSv, thisYear - 1, Guid.NewGuid()), autoSave: true);
        });

        await _fixture.InScopeAsync(async sp =>
        {
            var repository = sp.GetRequiredService<IPatientDoseBalanceRepository>();
            var byYear = await repository.GetPatientDoseBalancesByPatientIdAsync(patientId, thisYear);
            // The expected order 5, 2.8, 1.2 is newest dose date first, and also largest value
            // first; the previous year's 7 is left out.
            Assert.Equal(new[] { 5m, 2.8m, 1.2m }, byYear.Select(d => d.DoseValue));
            // The first row's unit is loaded by this query, not left null.
            Assert.Equal("mGy" + suffix, byYear[0].DoseUnit.Symbol);
            Assert.Equal(new[] { 2.8m, 1.2m }, (await repository.GetPatientDoseBalancesByOrderIdAsync(orderId)).Select(d => d.DoseValue));
            // 9 is 1.2 + 2.8 + 5, summed across both units; a year with no rows gives 0, not an
            // exception.
            Assert.Equal(9m, await repository.GetTotalDoseForPatientInYearAsync(patientId, thisYear));
            Assert.Equal(0m, await repository.GetTotalDoseForPatientInYearAsync(patientId, thisYear - 5));
            var byUnit = await repository.GetDoseTotalsByUnitForPatientInYearAsync(patientId, thisYear);
            // Keys join symbol and name with " - ". For mSv, 1.2 + 2.8 = 4, with last year's 7
            // excluded; mGy is 5.
            Assert.Equal(4m, byUnit[$"mSv{suffix} - Millisievert"]);
            Assert.Equal(5m, byUnit[$"mGy{suffix} - Milligray"]);
            Assert.Equal(3, (await repository.GetPatientDoseBalancesForCurrentYearAsync(patientId)).Count);
            var one = byYear[0];
            // GetAsync on this repository also loads DoseUnit, and an unknown id throws
            // EntityNotFoundException.
            Assert.NotNull((await repository.GetAsync(one.Id)).DoseUnit);
            await Assert.ThrowsAsync<EntityNotFoundException>(() => repository.GetAsync(Guid.NewGuid()));
        });
    }

    [Fact]
    public async Task UpdateOrderReferringPhysician_moves_only_the_orders_of_the_old_physicians()
    {
        Guid oldA = Guid.NewGuid(), oldB = Guid.NewGuid(), other = Guid.NewGuid(), replacement = Guid.NewGuid();
        // One order for each physician (oldA, oldB and other), all named Dr old.
        var orders = new[] { oldA, oldB, other }.Select(physician => new OrderEntity(Guid.NewGuid())
        {
            OrderDate = DateTime.UtcNow,
            ReferringPhysician = new OrderReferringPhysicianValueObject { Id = physician, Name = "Dr old" }
        }).ToList();
        foreach (var order in orders)
        {
            await SaveAsync(order);
        }

        await _fixture.InScopeAsync(async sp =>
        {
            var repository = sp.GetRequiredService<IOrderRepository>();
            // The second call passes an empty id list and must change no order, since the expected
            // values below keep Dr new for oldA and oldB.
            await repository.UpdateOrderReferringPhysicianAsync(replacement, "Dr new", new List<Guid> { oldA, oldB });
            await repository.UpdateOrderReferringPhysicianAsync(replacement, "Dr none", new List<Guid>());
        });

        var physicians = new List<OrderReferringPhysicianValueObject>();
        foreach (var order in orders)
        {
            physicians.Add((await LoadAsync<OrderEntity>(order.Id)).ReferringPhysician);
        }
        // The first two orders now carry replacement and Dr new; the third keeps its own physician
        // and name.
        Assert.All(physicians.Take(2), p => Assert.Equal((replacement, "Dr new"), (p.Id, p.Name)));
        Assert.Equal((other, "Dr old"), (physicians[2].Id, physicians[2].Name));
    }
}
