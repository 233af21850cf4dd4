using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class Add_Shift_Receipt_Voucher_Number : Migration
    {
    }
}
