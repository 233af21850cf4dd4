namespace Melteria.Ris.Migrations
{
    using Melteria.Ris.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    [DbContext(typeof(RisDbContext))]
    [Migration("20260621023529_Phase1_FixedAssets")]
    public partial class Phase1_FixedAssets : Migration
    {
    }
}
