using Microsoft.EntityFrameworkCore.Migrations;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Volo.Abp.EntityFrameworkCore.Modeling;

#nullable disable

namespace Melteria.Ris.Migrations
{
    public partial class AddTenantIdToRisNonTenantEntities : Migration
    {
    }
}
