using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20261129160329_Widen_IntegrationPartnerLink_Fingerprint")]
    public partial class Widen_IntegrationPartnerLink_Fingerprint : Migration
    {
    }
}
