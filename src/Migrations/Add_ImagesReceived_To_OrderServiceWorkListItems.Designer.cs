using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20261019214658_Add_ImagesReceived_To_OrderServiceWorkListItems")]
    public partial class Add_ImagesReceived_To_OrderServiceWorkListItems : Migration
    {
    }
}
