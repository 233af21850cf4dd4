/*
 * Gives this partial migration class an explicit public parameterless constructor that does
 * nothing beyond calling the base Migration constructor.
 */
#nullable disable

using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Melteria.Ris.Migrations;

public partial class ReclassifyOrphanReceivables : Migration
{
    /// <summary>
    /// Kept public and parameterless so the migration can be created without arguments.
    /// </summary>
    public ReclassifyOrphanReceivables()
        : base()
    {
    }
}
