using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    public partial class AddGL : Migration
    {
    }
}
