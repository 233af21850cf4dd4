using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddPaymentInstrumentEntity : Migration
    {
    }
}
