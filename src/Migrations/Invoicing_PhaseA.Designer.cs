#pragma warning disable CS8981
#pragma warning disable CA1814
#pragma warning disable CA1861

using Microsoft.EntityFrameworkCore.Migrations;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class Invoicing_PhaseA : Migration
    {
    }
}
