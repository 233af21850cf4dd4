/*
 * Collapses whitespace in the string properties of entities about to be inserted or updated,
 * hooking both the synchronous and asynchronous save paths of EF Core. Both overrides run the same
 * cleanup on the event's context before handing control to the base implementation, so the
 * rewritten values are already set when the save continues.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Diagnostics;
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

public class DoubleSpaceCleanupInterceptor : SaveChangesInterceptor
{
    /// <summary>
    /// \s also matches tabs and line breaks, so "a\r\nb" or "a\t b" becomes "a b", while a single
    /// whitespace character is left alone.
    /// </summary>
    private static readonly Regex DoubleSpaceRegex = new Regex(@"\s{2,}", RegexOptions.Compiled);

    public override InterceptionResult<int> SavingChanges(DbContextEventData eventData, InterceptionResult<int> result)
    {
        CleanupDoubleSpaces(eventData.Context);
        return base.SavingChanges(eventData, result);
    }

    public override ValueTask<InterceptionResult<int>> SavingChangesAsync(DbContextEventData eventData, InterceptionResult<int> result, CancellationToken cancellationToken = default)
    {
        CleanupDoubleSpaces(eventData.Context);
        return base.SavingChangesAsync(eventData, result, cancellationToken);
    }

    private void CleanupDoubleSpaces(DbContext context)
    {
        // Deleted and Unchanged entries are skipped, so only rows being written get their strings
        // rewritten.
        var entries = context.ChangeTracker.Entries().Where(e => e.State == EntityState.Added || e.State == EntityState.Modified);
        foreach (var entry in entries)
        {
            var stringProperties = entry.Entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.PropertyType == typeof(string) && p.CanRead && p.CanWrite);
            foreach (var prop in stringProperties)
            {
                var value = prop.GetValue(entry.Entity) as string;
                if (!string.IsNullOrEmpty(value))
                {
                    var cleaned = DoubleSpaceRegex.Replace(value, " ");
                    // Trim runs only when a run was collapsed: " a  b " becomes "a b", but " a b "
                    // with single spaces is written back unchanged, edge spaces included.
                    if (cleaned != value)
                    {
                        prop.SetValue(entry.Entity, cleaned.Trim());
                    }
                }
            }
        }
    }
}
