using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20260820010232_AddAccountRootIdAndDepth")]
    public partial class AddAccountRootIdAndDepth : Migration
    {
    }
}
