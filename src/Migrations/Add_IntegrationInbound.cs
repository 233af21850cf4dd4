using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    public partial class Add_IntegrationInbound : Migration
    {
    }
}
