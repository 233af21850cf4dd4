/*
 * Order repository whose one public operation moves orders from a set of referring physicians to
 * one new physician with a bulk database update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Melteria.Ris.Order;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;

namespace Melteria.Ris.CustomRepositories;

internal class OrderRepository : EfCoreRepository<RisDbContext, OrderEntity, Guid>, IOrderRepository
{
    public OrderRepository(IDbContextProvider<RisDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    private async Task<IQueryable<OrderEntity>> GetEntitiesQueryableAsNoTrackingAsync()
    {
        var dbSet = await GetDbSetAsync();
        return dbSet.AsNoTracking();
    }

    public async Task UpdateOrderReferringPhysicianAsync(Guid newRefPhysId, string newRefPhysName, List<Guid> oldRefPhysIds)
    {
        var ordersQueryable = await GetEntitiesQueryableAsNoTrackingAsync();

        var matchingRefPhys = ordersQueryable
            .Where(x => oldRefPhysIds.Contains(x.ReferringPhysician.Id))
            .Select(x => x.ReferringPhysician);

        // Any runs its own query first. ExecuteUpdateAsync then issues one UPDATE in the database
        // without loading entities or going through SaveChanges, so change tracking and save
        // interceptors are not involved. An empty oldRefPhysIds matches nothing and skips the
        // update. With ids [A, B], every order referring to A or B gets newRefPhysId and
        // newRefPhysName.
        if (matchingRefPhys.Any())
        {
            await matchingRefPhys.ExecuteUpdateAsync(setters => setters
                .SetProperty(b => b.Id, newRefPhysId)
                .SetProperty(b => b.Name, newRefPhysName));
        }
    }
}
