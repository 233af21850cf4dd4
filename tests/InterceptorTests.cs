/*
 * Checks two effects of saving through the RIS repositories beyond storing rows: string cleanup on
 * a shift receipt, and audit rows written when order money or its line items change. Every write
 * and every reload goes through its own InScopeAsync call, and each assertion is made on data read
 * back after the save.
 */
using System.Text.Json;
using Melteria.Ris.EntityFrameworkCore;
using Melteria.Ris.Order;
using Melteria.Ris.ShiftReceipts;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Domain.Repositories;
using Xunit;

namespace Melteria.Ris.Tests;

[Collection(RisCollection.Name)]
public class InterceptorTests
{
    private readonly RisFixture _fixture;

    public InterceptorTests(RisFixture fixture)
    {
        _fixture = fixture;
    }

    [Fact]
    public async Task Saving_collapses_whitespace_runs_and_trims_only_changed_strings()
    {
        var receipt = new ShiftReceiptEntity(Guid.NewGuid(), Guid.NewGuid())
        {
            RecorderUserName = " cashier", PartyName = "  Ahmed \t\n Ali ", Memo = null
        };
        await _fixture.InScopeAsync(sp => sp.GetRequiredService<IRepository<ShiftReceiptEntity, Guid>>().InsertAsync(receipt, autoSave: true));

        var loaded = await _fixture.InScopeAsync(sp => sp.GetRequiredService<IRepository<ShiftReceiptEntity, Guid>>().GetAsync(receipt.Id));
        // The expected values require that the PartyName run of space, tab, newline and space
        // becomes one space and its ends are trimmed, that RecorderUserName keeps its leading
        // space, and that the null Memo stays null rather than becoming an empty string.
        Assert.Equal("Ahmed Ali", loaded.PartyName);
        Assert.Equal(" cashier", loaded.RecorderUserName);
        Assert.Null(loaded.Memo);
    }

    [Fact]
    public async Task Money_changes_leave_one_audit_row_per_changed_money_row_and_line_item()
    {
        var order = new OrderEntity(Guid.NewGuid()) { OrderDate = DateTime.UtcNow };
        var money = new OrderMoneyEntity(Guid.NewGuid(), order.Id)
        {
            PaidAmount = new Money(10m, Currency.Egp),
            OrderServiceLineItems =
            {
                new OrderServiceLineItem { OrderId = order.Id, ServiceId = Guid.NewGuid(), NetTotal = new Money(600m, Currency.Egp) },
                new OrderServiceLineItem { OrderId = order.Id, ServiceId = Guid.NewGuid(), NetTotal = new Money(400m, Currency.Egp) }
            }
        };
        order.OrderMoney = money;
        // One insert writes the order, its money row and both line items, which gives the three
        // Added audit rows expected below.
        await _fixture.InScopeAsync(sp => sp.GetRequiredService<IRepository<OrderEntity, Guid>>().InsertAsync(order, autoSave: true));
        // Second save: paid amount goes from 10 to 25 and the first line item gets quantity 2,
        // which should give one Modified row for each.
        await _fixture.InScopeAsync(async sp =>
        {
            var repository = sp.GetRequiredService<IRepository<OrderMoneyEntity, Guid>>();
            var loaded = await repository.GetAsync(money.Id);
            loaded.PaidAmount = new Money(25m, Currency.Egp);
            loaded.OrderServiceLineItems[0].Quantity = 2;
            await repository.UpdateAsync(loaded, autoSave: true);
        });
        // Third save removes the 400 line item. The expected audits record this as a Modified
        // line-item row whose OldValues hold NetTotal 400, not as a separate change type.
        await _fixture.InScopeAsync(async sp =>
        {
            var repository = sp.GetRequiredService<IRepository<OrderMoneyEntity, Guid>>();
            var loaded = await repository.GetAsync(money.Id);
            loaded.OrderServiceLineItems.RemoveAll(x => x.NetTotal.Amount == 400m);
            await repository.UpdateAsync(loaded, autoSave: true);
        });
        var left = await _fixture.InScopeAsync(sp => sp.GetRequiredService<IRepository<OrderMoneyEntity, Guid>>().GetAsync(money.Id));
        Assert.Equal(new[] { 600m }, left.OrderServiceLineItems.Select(x => x.NetTotal.Amount));

        // ThenBy puts the money row ahead of line-item rows that share its ChangeTime, since
        // OrderMoneyEntity sorts before OrderServiceLineItem.
        var audits = await _fixture.InScopeAsync(sp => sp.GetRequiredService<RisDbContext>().Set<OrderMoneyAudit>()
            .Where(a => a.OrderMoneyId == money.Id).OrderBy(a => a.ChangeTime).ThenBy(a => a.EntityType).ToListAsync());

        Assert.Equal(
            new[]
            {
                ("Added", "OrderMoneyEntity"), ("Added", "OrderServiceLineItem"), ("Added", "OrderServiceLineItem"),
                ("Modified", "OrderMoneyEntity"), ("Modified", "OrderServiceLineItem"), ("Modified", "OrderServiceLineItem")
            },
            audits.Select(a => (a.ChangeType, a.EntityType)));
        // The Added line-item row carries no ServiceLineItemId, while the row for the line item
        // whose quantity changed carries one.
        Assert.Null(audits[1].ServiceLineItemId);
        Assert.NotNull(audits[4].ServiceLineItemId);
        Assert.Equal(400m, JsonDocument.Parse(audits[5].OldValues).RootElement.GetProperty("NetTotal").GetDecimal());
        var paidBefore = JsonDocument.Parse(audits[3].OldValues).RootElement.GetProperty("PaidAmount").GetDecimal();
        var paidAfter = JsonDocument.Parse(audits[3].NewValues).RootElement.GetProperty("PaidAmount").GetDecimal();
        Assert.Equal((10m, 25m), (paidBefore, paidAfter));
        // The Added money row must hold an empty string as OldValues.
        Assert.Equal("", audits[0].OldValues);
    }
}
