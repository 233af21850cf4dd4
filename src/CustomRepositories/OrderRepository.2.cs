/*
 * Provides order data access over the EF Core context: a helper yields untracked order queries,
 * and a bulk method moves orders from a set of old referring physicians to a new one in one
 * database update.
 */
using Melteria.Ris.Order;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Melteria.Ris.CustomRepositories;

internal class OrderRepository : EfCoreRepository<RisDbContext, OrderEntity, Guid>, IOrderRepository
{
    public OrderRepository(IDbContextProvider<RisDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Untracked queries skip change tracking, so edits to the returned orders are not saved.
    /// </summary>
    private async Task<IQueryable<OrderEntity>> GetEntitiesQueryableAsNoTrackingAsync()
    {
        return (await GetDbSetAsync()).AsNoTracking();
    }

    // =============================
    // Bulk referring physician update (by old referring physician ids)
    // =============================
    public async Task UpdateOrderReferringPhysicianAsync(Guid newRefPhysId, string newRefPhysName, List<Guid> oldRefPhysIds)
    {
        var dbContext = await GetDbContextAsync();
        var orders = dbContext.Orders.Where(t => oldRefPhysIds.Contains(t.OrderRefPhysId));
        // Runs as a single UPDATE in the database without loading entities, so orders already
        // tracked by this context keep stale values; an empty id list matches no rows.
        await orders.ExecuteUpdateAsync(setter => setter
            .SetProperty(t => t.OrderRefPhys, new OrderReferringPhysicianValueObject{ Id = newRefPhysId, Name = newRefPhysName })
            .SetProperty(t => t.OrderRefPhysId, newRefPhysId)
        );
    }
}
