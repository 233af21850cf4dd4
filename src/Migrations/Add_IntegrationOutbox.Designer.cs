/*
 * Declares a schema migration that EF Core finds through its attributes, binds to RisDbContext and
 * orders by the timestamp in its id.
 */
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Melteria.Ris.Migrations;

[DbContext(typeof(RisDbContext))]
[Migration("20261129034720_Add_IntegrationOutbox")]
public partial class Add_IntegrationOutbox : Migration
{
    /// <summary>
    /// EF Core creates migrations by reflection, which needs this parameterless constructor.
    /// </summary>
    public Add_IntegrationOutbox()
        : base() { }
}
