// Plain stand-ins for the other modules of the larger program and for ABP modules that are not served
// here; each only lets RisEntityFrameworkCoreModule's dependencies resolve.
using Volo.Abp.Modularity;

namespace Volo.Abp.AuditLogging.EntityFrameworkCore
{
    public class AbpAuditLoggingEntityFrameworkCoreModule : AbpModule { }
}

namespace Volo.Abp.Uow
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Interface)]
    public class UnitOfWorkAttribute : Attribute { }
}

namespace Melteria.Shared.EntityFrameworkCore
{
    public class SharedEntityFrameworkCoreModule : AbpModule { }
}

namespace AbpEx.GeneralLedger.EntityFrameworkCore
{
    public class GeneralLedgerEntityFrameworkCoreModule : AbpModule { }
}

namespace Melteria.Inventory.EntityFrameworkCore
{
    public class InventoryEntityFrameworkCoreModule : AbpModule { }
}

namespace Melteria.Integration.EntityFrameworkCore
{
    public class IntegrationEntityFrameworkCoreModule : AbpModule { }
}

namespace Melteria.CallCenter.EntityFrameworkCore
{
    public class CallCenterEntityFrameworkCoreModule : AbpModule { }
}

namespace Melteria.Invoicing.EntityFrameworkCore
{
    public class InvoicingEntityFrameworkCoreModule : AbpModule { }
}

namespace Melteria.MiniEmr.EntityFrameworkCore
{
    public class MiniEmrEntityFrameworkCoreModule : AbpModule { }
}
