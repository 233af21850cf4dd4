/*
 * Creates a PostgreSQL dose-unit table with its indexes, adds partial active-row indexes to three
 * existing lookup tables, and seeds five units, all through one raw SQL script handed to the
 * migration builder.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20250824102314_AddDoseEntityUnitWithSeed")]
    public partial class AddDoseEntityUnitWithSeed : Migration
    {
        /// <summary>
        /// Up sends the whole change as raw SQL, so the statements run in the order written: the
        /// table and its indexes come before the inserts that rely on them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The unique index on Name means each seeded row needs a distinct Name; the five
            // seeded Names all differ, but a repeated one would make the INSERT fail. The three
            // IsActive indexes on other tables need those tables to exist already, or the script
            // stops there. Each partial index holds only rows where IsActive is true.
            const string sql = @"
CREATE TABLE ""RisDoseUnits"" (
    ""Id"" uuid NOT NULL,
    ""Code"" text NOT NULL,
    ""Name"" text NOT NULL,
    ""Description"" text NULL,
    ""IsActive"" boolean NOT NULL,
    ""DisplayOrder"" integer NULL,
    ""ExtraProperties"" text NULL,
    ""ConcurrencyStamp"" text NULL,
    ""CreationTime"" timestamp with time zone NOT NULL,
    ""CreatorId"" uuid NULL,
    CONSTRAINT ""PK_RisDoseUnits"" PRIMARY KEY (""Id"")
);

CREATE INDEX ""IX_RisDoseUnits_DisplayOrder"" ON ""RisDoseUnits"" (""DisplayOrder"");

CREATE INDEX ""IX_RisDoseUnits_IsActive"" ON ""RisDoseUnits"" (""IsActive"") WHERE ""IsActive"" = true;

CREATE UNIQUE INDEX ""IX_RisDoseUnits_Name"" ON ""RisDoseUnits"" (""Name"");

CREATE INDEX ""IX_RisRadioPharmaAdminRoutes_IsActive"" ON ""RisRadioPharmaAdminRoutes"" (""IsActive"") WHERE ""IsActive"" = true;

CREATE INDEX ""IX_RisContrastTypes_IsActive"" ON ""RisContrastTypes"" (""IsActive"") WHERE ""IsActive"" = true;

CREATE INDEX ""IX_RisSideEffectSeverities_IsActive"" ON ""RisSideEffectSeverities"" (""IsActive"") WHERE ""IsActive"" = true;

INSERT INTO ""RisDoseUnits""(""Id"",""Code"",""Name"",""Description"",""IsActive"",""DisplayOrder"",""ExtraProperties"",""ConcurrencyStamp"",""CreationTime"",""CreatorId"")
VALUES
 ('11111111-0000-0000-0000-00000000000b','ml','ml','milliliter',true,0,NULL,'507c0c0f-ce6b-431d-9d31-6b2600c765dc','2025-08-26 09:51:33.131 +00:00',NULL),
 ('22222222-0000-0000-0000-00000000000b','mg','mg','milligram',true,0,NULL,'507c0c0f-ce6b-431d-9d31-6b2600c765dc','2025-08-26 09:51:33.131 +00:00',NULL),
 ('33333333-0000-0000-0000-00000000000b','IU','IU','international units',true,0,NULL,'507c0c0f-ce6b-431d-9d31-6b2600c765dc','2025-08-26 09:51:33.131 +00:00',NULL),
 ('11111111-0000-0000-0000-00000000000c','MBq','Bequerel','in nuclear medicine radioactivity',true,1,NULL,'b43a044f-c33b-4e50-abd8-b4712c60b0e3','2025-09-19 07:46:05.035 +00:00',NULL),
 ('11111111-0000-0000-0000-00000000000d','Mg/kg','kg','used for contrast agent and pharmaceuticals wrt mass and weight of patient',true,0,NULL,'b43a044f-c33b-4e50-abd8-b4712c60b0e3','2025-09-19 07:48:32.259 +00:00',NULL);
";

            // Runs the script as given; the quoted identifiers keep their mixed case, so later raw
            // queries must quote these names the same way.
            migrationBuilder.Sql(sql);
        }

    }
}
