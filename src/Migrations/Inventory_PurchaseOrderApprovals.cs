#nullable disable
using Microsoft.EntityFrameworkCore.Migrations;

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class Inventory_PurchaseOrderApprovals : Migration
    {
    }
}
