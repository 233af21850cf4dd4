// Stand-in for ABP's distributed event bus and its EF Core outbox and inbox (not served here): the
// records, their table mapping and the options that point the boxes at a context.
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Volo.Abp.EntityFrameworkCore.DistributedEvents
{
    public class OutgoingEventRecord : AggregateRoot<Guid>
    {
        public string EventName { get; set; } = null!;
        public byte[] EventData { get; set; } = null!;
        public DateTime CreationTime { get; set; }
    }

    public class IncomingEventRecord : AggregateRoot<Guid>
    {
        public string MessageId { get; set; } = null!;
        public string EventName { get; set; } = null!;
        public byte[] EventData { get; set; } = null!;
        public DateTime CreationTime { get; set; }
        public bool Processed { get; set; }
        public DateTime? ProcessedTime { get; set; }
    }

    public static class EventBoxModelBuilderExtensions
    {
        public static void ConfigureEventOutbox(this ModelBuilder builder)
        {
            builder.Entity<OutgoingEventRecord>(b =>
            {
                b.ToTable("AbpEventOutbox");
                b.ConfigureByConvention();
                b.Ignore(x => x.ConcurrencyStamp);
                b.Property(x => x.EventName).IsRequired().HasMaxLength(256);
                b.HasIndex(x => x.CreationTime);
            });
        }

        public static void ConfigureEventInbox(this ModelBuilder builder)
        {
            builder.Entity<IncomingEventRecord>(b =>
            {
                b.ToTable("AbpEventInbox");
                b.ConfigureByConvention();
                b.Ignore(x => x.ConcurrencyStamp);
                b.Property(x => x.EventName).IsRequired().HasMaxLength(256);
                b.HasIndex(x => x.MessageId);
                b.HasIndex(x => new { x.Processed, x.CreationTime });
            });
        }
    }
}

namespace Volo.Abp.EventBus.Distributed
{
    public class AbpDistributedEventBusOptions
    {
        public EventBoxConfigDictionary<OutboxConfig> Outboxes { get; } = new();
        public EventBoxConfigDictionary<InboxConfig> Inboxes { get; } = new();
    }

    public class EventBoxConfigDictionary<TConfig> : Dictionary<string, TConfig> where TConfig : EventBoxConfig, new()
    {
        public void Configure(Action<TConfig> configAction)
        {
            Configure("Default", configAction);
        }

        public void Configure(string name, Action<TConfig> configAction)
        {
            if (!TryGetValue(name, out var config))
            {
                this[name] = config = new TConfig { Name = name };
            }
            configAction(config);
        }
    }

    public abstract class EventBoxConfig
    {
        public string Name { get; set; } = null!;
        public string? DatabaseName { get; set; }
        public Type? DbContextType { get; private set; }

        /// <summary>
        /// This stub only records the context type and leaves DatabaseName as it was. ABP's
        /// UseDbContext also sets DatabaseName from the context's connection string name and
        /// selects the EF Core box implementation.
        /// </summary>
        public void UseDbContext<TDbContext>()
        {
            DbContextType = typeof(TDbContext);
        }
    }

    public class OutboxConfig : EventBoxConfig
    {
    }

    public class InboxConfig : EventBoxConfig
    {
    }
}
