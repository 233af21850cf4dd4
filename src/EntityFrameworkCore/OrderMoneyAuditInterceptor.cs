using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Diagnostics;

namespace Melteria.Ris.EntityFrameworkCore;

/// <summary>
/// On every save, adds one RisOrderMoneyAudit row for each order money row and service line item
/// that is added, changed or deleted, with its old and new column values. Audit rows hold the money
/// row's id without a foreign key, so they outlive it.
/// </summary>
public class OrderMoneyAuditInterceptor : SaveChangesInterceptor
{
    public override InterceptionResult<int> SavingChanges(DbContextEventData eventData, InterceptionResult<int> result)
    {
        AddAuditRows(eventData.Context);
        return base.SavingChanges(eventData, result);
    }

    public override ValueTask<InterceptionResult<int>> SavingChangesAsync(DbContextEventData eventData, InterceptionResult<int> result, CancellationToken cancellationToken = default)
    {
        AddAuditRows(eventData.Context);
        return base.SavingChangesAsync(eventData, result, cancellationToken);
    }

    private static void AddAuditRows(DbContext? context)
    {
        if (context == null)
        {
            return;
        }

        var audits = context.ChangeTracker.Entries()
            .Where(e => e.Entity is OrderMoneyEntity or OrderServiceLineItem
                        && e.State is EntityState.Added or EntityState.Modified or EntityState.Deleted)
            .Select(CreateAudit)
            .ToList();
        context.AddRange(audits);
    }

    private static OrderMoneyAudit CreateAudit(EntityEntry entry)
    {
        var properties = entry.Properties.Concat(entry.ComplexProperties.SelectMany(c => c.Properties)).ToList();
        string Values(bool original) => entry.State == (original ? EntityState.Added : EntityState.Deleted)
            ? ""
            : JsonSerializer.Serialize(properties.ToDictionary(p => p.Metadata.Name, p =>
            {
                var value = original ? p.OriginalValue : p.CurrentValue;
                return value == null ? null : p.Metadata.GetValueConverter()?.ConvertToProvider(value) ?? value;
            }));

        var lineItemKey = entry.Entity is OrderServiceLineItem ? entry.Property("Id") : null;
        var moneyKey = entry.Entity is OrderMoneyEntity ? null : entry.Property(entry.Metadata.GetForeignKeys()
            .First(fk => fk.PrincipalEntityType.ClrType == typeof(OrderMoneyEntity)).Properties[0].Name);
        // A line item taken off its money row has its foreign key set to null; it belonged to the original one.
        var orderMoneyId = entry.Entity is OrderMoneyEntity money ? money.Id : (Guid)(moneyKey!.CurrentValue ?? moneyKey.OriginalValue)!;

        return new OrderMoneyAudit(Guid.NewGuid())
        {
            OrderMoneyId = orderMoneyId,
            ChangeTime = DateTime.Now,
            ChangeType = entry.State.ToString(),
            EntityType = entry.Metadata.ClrType.Name,
            OldValues = Values(original: true),
            NewValues = Values(original: false),
            ServiceLineItemId = lineItemKey is { IsTemporary: false } ? lineItemKey.CurrentValue?.ToString() : null
        };
    }
}
