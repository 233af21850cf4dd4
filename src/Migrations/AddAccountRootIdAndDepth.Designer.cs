using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddAccountRootIdAndDepth : Migration
    {
    }
}
