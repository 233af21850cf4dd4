// Stand-in for Volo.Abp.Ddd.Domain's repositories and Volo.Abp.EntityFrameworkCore's EfCoreRepository
// (not served here): the generic repository that the default and custom repositories run on.
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Entities;
using Volo.Abp.EntityFrameworkCore;

namespace Volo.Abp.Domain.Repositories
{
    public interface IRepository<TEntity, TKey> where TEntity : class, IEntity<TKey>
    {
        Task<TEntity> InsertAsync(TEntity entity, bool autoSave = false, CancellationToken cancellationToken = default);
        Task<TEntity> UpdateAsync(TEntity entity, bool autoSave = false, CancellationToken cancellationToken = default);
        Task DeleteAsync(TEntity entity, bool autoSave = false, CancellationToken cancellationToken = default);
        Task<TEntity> GetAsync(TKey id, bool includeDetails = true, CancellationToken cancellationToken = default);
        Task<TEntity?> FindAsync(TKey id, bool includeDetails = true, CancellationToken cancellationToken = default);
        Task<List<TEntity>> GetListAsync(bool includeDetails = false, CancellationToken cancellationToken = default);
        Task<IQueryable<TEntity>> WithDetailsAsync();
    }
}

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore
{
    internal interface IRepositoryServiceProviderSetter
    {
        IServiceProvider? ServiceProvider { set; }
    }

    public class EfCoreRepository<TDbContext, TEntity, TKey> : IRepository<TEntity, TKey>, IRepositoryServiceProviderSetter, ITransientDependency
        where TDbContext : IEfCoreDbContext
        where TEntity : class, IEntity<TKey>
    {
        private readonly IDbContextProvider<TDbContext> _dbContextProvider;

        IServiceProvider? IRepositoryServiceProviderSetter.ServiceProvider { set => ServiceProvider = value; }

        protected IServiceProvider? ServiceProvider { get; private set; }

        public EfCoreRepository(IDbContextProvider<TDbContext> dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public virtual Task<TDbContext> GetDbContextAsync()
        {
            return _dbContextProvider.GetDbContextAsync();
        }

        public virtual async Task<DbSet<TEntity>> GetDbSetAsync()
        {
            return (await GetDbContextAsync()).Set<TEntity>();
        }

        /// <summary>The entity's set with the includes that the context registration gave it as DefaultWithDetailsFunc.</summary>
        public virtual async Task<IQueryable<TEntity>> WithDetailsAsync()
        {
            IQueryable<TEntity> query = await GetDbSetAsync();
            // ServiceProvider is set only by the factory in AddAbpDbContext, so an instance built
            // any other way applies no default includes; ABP's repositories always get their
            // service provider injected.
            var withDetails = ServiceProvider?.GetService<IOptions<AbpEntityOptions>>()?.Value.GetOrNull<TEntity>()?.DefaultWithDetailsFunc;
            return withDetails == null ? query : withDetails(query);
        }

        public virtual async Task<TEntity> InsertAsync(TEntity entity, bool autoSave = false, CancellationToken cancellationToken = default)
        {
            var dbContext = await GetDbContextAsync();
            await dbContext.Set<TEntity>().AddAsync(entity, cancellationToken);
            return await SaveIfAsync(dbContext, entity, autoSave, cancellationToken);
        }

        public virtual async Task<TEntity> UpdateAsync(TEntity entity, bool autoSave = false, CancellationToken cancellationToken = default)
        {
            var dbContext = await GetDbContextAsync();
            var set = dbContext.Set<TEntity>();
            if (set.Local.All(e => !ReferenceEquals(e, entity)))
            {
                set.Update(entity);
            }
            return await SaveIfAsync(dbContext, entity, autoSave, cancellationToken);
        }

        public virtual async Task DeleteAsync(TEntity entity, bool autoSave = false, CancellationToken cancellationToken = default)
        {
            var dbContext = await GetDbContextAsync();
            dbContext.Set<TEntity>().Remove(entity);
            await SaveIfAsync(dbContext, entity, autoSave, cancellationToken);
        }

        public virtual async Task<TEntity> GetAsync(TKey id, bool includeDetails = true, CancellationToken cancellationToken = default)
        {
            return await FindAsync(id, includeDetails, cancellationToken)
                   ?? throw new EntityNotFoundException(typeof(TEntity), id);
        }

        public virtual async Task<TEntity?> FindAsync(TKey id, bool includeDetails = true, CancellationToken cancellationToken = default)
        {
            // ABP uses DbSet.FindAsync when includeDetails is false, which can return a tracked
            // entity not yet saved; this stub always queries the database.
            var query = includeDetails ? await WithDetailsAsync() : await GetDbSetAsync();
            var holder = new { id };
            var entity = Expression.Parameter(typeof(TEntity), "e");
            var predicate = Expression.Lambda<Func<TEntity, bool>>(
                Expression.Equal(Expression.Property(entity, nameof(IEntity<TKey>.Id)), Expression.Property(Expression.Constant(holder), "id")),
                entity);
            return await query.FirstOrDefaultAsync(predicate, cancellationToken);
        }

        public virtual async Task<List<TEntity>> GetListAsync(bool includeDetails = false, CancellationToken cancellationToken = default)
        {
            var query = includeDetails ? await WithDetailsAsync() : await GetDbSetAsync();
            return await query.ToListAsync(cancellationToken);
        }

        private static async Task<TEntity> SaveIfAsync(TDbContext dbContext, TEntity entity, bool autoSave, CancellationToken cancellationToken)
        {
            if (autoSave)
            {
                await dbContext.SaveChangesAsync(cancellationToken);
            }
            return entity;
        }
    }
}
