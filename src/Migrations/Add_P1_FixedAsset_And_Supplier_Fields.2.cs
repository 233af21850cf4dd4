#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class Add_P1_FixedAsset_And_Supplier_Fields : Migration
    {
    }
}
