using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20260621040734_AddPayablesAndExpenseSettlement")]
    public partial class AddPayablesAndExpenseSettlement : Migration
    {
    }
}
