using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    public partial class Add_Surveys_And_TemplateKind : Migration
    {
    }
}
