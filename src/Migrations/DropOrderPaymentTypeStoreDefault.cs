using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20260817215908_DropOrderPaymentTypeStoreDefault")]
    public partial class DropOrderPaymentTypeStoreDefault : Migration
    {
    }
}
