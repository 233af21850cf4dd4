namespace Melteria.Ris.Migrations
{
    public partial class AddInvoicingReceipts : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
