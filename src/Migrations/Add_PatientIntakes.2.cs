using System.Text.Json;
using Melteria.Ris.Constants;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20261019235125_Add_PatientIntakes")]
    /// <inheritdoc />
    public partial class Add_PatientIntakes : Migration
    {
    }
}
