/*
 * Moves the RIS schema forward by one step. Up first makes BodyPartExposures.ExposureSelectionId
 * required, then creates the PatientIntakes table with its primary key and two check rules, and
 * finally adds ten indexes on that table. Down undoes both changes, dropping the table before
 * relaxing the column again. The DbContext and Migration attributes tie the class to RisDbContext
 * and to the identifier that EF Core writes to its migrations history table once Up succeeds. The
 * other half of this partial class, BuildTargetModel, records the model as it stands after Up.
 */
using System;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using NpgsqlTypes;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(Melteria.Ris.EntityFrameworkCore.RisDbContext))]
    [Migration("20261019235125_Add_PatientIntakes")]
    public partial class Add_PatientIntakes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Setting NOT NULL makes PostgreSQL check every existing row. If any row still holds
            // NULL in ExposureSelectionId, the statement fails and the migration stops before
            // PatientIntakes is created, so such rows must be filled in beforehand. The uuid type
            // itself is unchanged.
            migrationBuilder.AlterColumn<Guid>(
                name: "ExposureSelectionId",
                schema: "RIS",
                table: "BodyPartExposures",
                type: "uuid",
                nullable: false,
                oldClrType: typeof(Guid),
                oldType: "uuid",
                oldNullable: true);

            // PostgreSQL enforces the string limits, so a FirstName of 129 characters is rejected
            // rather than cut. Numeric columns round extra decimals and reject values that are too
            // large. For example, numeric(6,2) on HeightCm and WeightKg holds at most 9999.99, so
            // 172.456 is stored as 172.46. numeric(18,8) on SelfPayExchangeRateUsed keeps eight
            // decimals and up to ten integer digits. The defaults for IntakeType ('Outpatient'),
            // MobileXrayRequired (false) and DevicePortabilityOverride ('{}') apply only when an
            // INSERT leaves that column out.
            migrationBuilder.CreateTable(
                name: "PatientIntakes",
                schema: "RIS",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    DisplayId = table.Column<string>(type: "character varying(32)", maxLength: 32, nullable: false),
                    DisplayIdSuffix = table.Column<int>(type: "integer", nullable: false),
                    CreationSource = table.Column<int>(type: "integer", nullable: false),
                    EnteredByUserId = table.Column<Guid>(type: "uuid", nullable: true),
                    DepartmentId = table.Column<Guid>(type: "uuid", nullable: true),
                    LocationId = table.Column<Guid>(type: "uuid", nullable: false),
                    RegisteredSourceType = table.Column<int>(type: "integer", nullable: false),
                    IntakeType = table.Column<string>(type: "character varying(32)", maxLength: 32, nullable: false, defaultValue: "Outpatient"),
                    CarrierKind = table.Column<int>(type: "integer", nullable: false),
                    CarrierRef = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    FirstName = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: false),
                    MiddleName = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    LastName = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: false),
                    Sex = table.Column<int>(type: "integer", nullable: true),
                    DobDate = table.Column<DateTime>(type: "date", nullable: true),
                    HeightCm = table.Column<decimal>(type: "numeric(6,2)", nullable: true),
                    WeightKg = table.Column<decimal>(type: "numeric(6,2)", nullable: true),
                    PhoneNumber = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    PreferredLanguage = table.Column<string>(type: "character varying(8)", maxLength: 8, nullable: true),
                    Identifier1Value = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    Identifier2Value = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    DevicePortabilityOverride = table.Column<string>(type: "text", nullable: false, defaultValueSql: "'{}'::text"),
                    PortabilityNotes = table.Column<string>(type: "character varying(2048)", maxLength: 2048, nullable: true),
                    LocalPatientIdentifier = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    TaxpayerNumber = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    SocsoNumber = table.Column<string>(type: "character varying(32)", maxLength: 32, nullable: true),
                    PlacerOrderNumber = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    IcPprReference = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    StaffId = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    EmergencyContact_Name = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    EmergencyContact_Phone = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    EmergencyContact_Relationship = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    Guarantor_Name = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    Guarantor_Phone = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    Guarantor_Relationship = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    SuspectedCovidSelfDeclared = table.Column<bool>(type: "boolean", nullable: true),
                    SuspectedCovidReason = table.Column<string>(type: "character varying(512)", maxLength: 512, nullable: true),
                    MobileXrayRequired = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false),
                    MobileXrayFeeWaved = table.Column<bool>(type: "boolean", nullable: false),
                    MobileXrayFeeWavedReason = table.Column<string>(type: "character varying(512)", maxLength: 512, nullable: true),
                    MobileXrayDailyFeeItemCodeId = table.Column<Guid>(type: "uuid", nullable: true),
                    MobileXrayDailyFeeAmount = table.Column<decimal>(type: "numeric(12,2)", nullable: true),
                    MobileXrayReason = table.Column<string>(type: "character varying(512)", maxLength: 512, nullable: true),
                    ScheduledArrivalDateTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    PaymentStatus = table.Column<int>(type: "integer", nullable: true),
                    PaymentTypeId = table.Column<Guid>(type: "uuid", nullable: true),
                    SelfPayAmount = table.Column<decimal>(type: "numeric(18,2)", nullable: true),
                    SelfPayCurrency = table.Column<string>(type: "character varying(3)", maxLength: 3, nullable: true),
                    SelfPayOriginalAmount = table.Column<decimal>(type: "numeric(18,2)", nullable: true),
                    SelfPayOriginalCurrency = table.Column<string>(type: "character varying(3)", maxLength: 3, nullable: true),
                    TenantSelfPayBaseCurrency = table.Column<string>(type: "character varying(3)", maxLength: 3, nullable: true),
                    SelfPayExchangeRateUsed = table.Column<decimal>(type: "numeric(18,8)", nullable: true),
                    SelfPayExchangeRateUsedMyr = table.Column<decimal>(type: "numeric(18,2)", nullable: true),
                    SelfPayExchangeRateUsedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    SelfPaySubtotalAmount = table.Column<decimal>(type: "numeric(18,2)", nullable: true),
                    SelfPayTaxAmount = table.Column<decimal>(type: "numeric(18,2)", nullable: true),
                    SelfPayTaxBreakdownJson = table.Column<string>(type: "text", nullable: true),
                    SelfPayTaxCodeId = table.Column<Guid>(type: "uuid", nullable: true),
                    SelfPayCurrencyRateUnavailable = table.Column<bool>(type: "boolean", nullable: false),
                    SelfPayNotes = table.Column<string>(type: "character varying(512)", maxLength: 512, nullable: true),
                    RegistrationStatus = table.Column<string>(type: "character varying(32)", maxLength: 32, nullable: false),
                    IntakeAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    LastStatusChangeAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    LastStatusChangeByUserId = table.Column<Guid>(type: "uuid", nullable: true),
                    ApptIdAssigned = table.Column<Guid>(type: "uuid", nullable: true),
                    DiscardedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    DiscardedByUserId = table.Column<Guid>(type: "uuid", nullable: true),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false),
                    CreationTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CreatorId = table.Column<Guid>(type: "uuid", nullable: true),
                    LastModificationTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    LastModifierId = table.Column<Guid>(type: "uuid", nullable: true),
                    DeletionTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    DeletionUserId = table.Column<Guid>(type: "uuid", nullable: true),
                    LastUpdatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: true)
                },
                constraints: table =>
                {
                    // Id is the only primary key column. No foreign keys are declared, so
                    // ApptIdAssigned, LocationId, PaymentTypeId and the other id columns are not
                    // checked against any table.
                    table.PrimaryKey("PK_PatientIntakes", x => x.Id);
                    // A row passes when DobDate is set, or when Sex equals 2 and the row is not
                    // soft-deleted. With DobDate null and Sex 2, setting IsDeleted to true fails
                    // the check. PostgreSQL accepts a check whose result is NULL, so a row with
                    // both DobDate and Sex null and IsDeleted false also passes: the AND yields
                    // NULL and so does the OR. With IsDeleted true, the AND becomes false and that
                    // row is rejected.
                    table.CheckConstraint("CK_PatientIntakes_DobOrFemalePregnantAge", "\"DobDate\" IS NOT NULL OR (\"Sex\" = 2 AND \"IsDeleted\" = FALSE)");
                    // When CarrierKind is 4, IntakeType must be exactly 'WalkIn'; for any other
                    // CarrierKind, IntakeType is not restricted. Both columns are NOT NULL, so
                    // this check never evaluates to NULL. An INSERT with CarrierKind 4 that omits
                    // IntakeType gets the 'Outpatient' default and is rejected. 'walkin' is
                    // rejected too, because the comparison is case-sensitive.
                    table.CheckConstraint("CK_PatientIntakes_WalkInIntakeType", "\"CarrierKind\" <> 4 OR \"IntakeType\" = 'WalkIn'");
                });

            // Non-unique, so several intakes may share one ApptIdAssigned, and rows with NULL are
            // indexed as well.
            migrationBuilder.CreateIndex(
                name: "IX_PatientIntakes_ApptIdAssigned",
                schema: "RIS",
                table: "PatientIntakes",
                column: "ApptIdAssigned");

            // Column order matters: lookups by CarrierKind alone, or by CarrierKind together with
            // CarrierRef, can use this index, but lookups by CarrierRef alone cannot use it
            // efficiently.
            migrationBuilder.CreateIndex(
                name: "IX_PatientIntakes_CarrierKind_CarrierRef",
                schema: "RIS",
                table: "PatientIntakes",
                columns: new[] { "CarrierKind", "CarrierRef" });

            // The index is unique and has no filter, so a second row with the same DisplayId fails
            // with a unique violation even when the first row is soft-deleted.
            migrationBuilder.CreateIndex(
                name: "IX_PatientIntakes_DisplayId",
                schema: "RIS",
                table: "PatientIntakes",
                column: "DisplayId",
                unique: true);

            // A plain B-tree index on the soft-delete flag, which holds only two values.
            migrationBuilder.CreateIndex(
                name: "IX_PatientIntakes_IsDeleted",
                schema: "RIS",
                table: "PatientIntakes",
                column: "IsDeleted");

            // Non-unique, so LocalPatientIdentifier may repeat across intakes and may be NULL.
            migrationBuilder.CreateIndex(
                name: "IX_PatientIntakes_LocalPatientIdentifier",
                schema: "RIS",
                table: "PatientIntakes",
                column: "LocalPatientIdentifier");

            // Serves queries that filter by LocationId, optionally narrowed by PaymentStatus. A
            // query on PaymentStatus without LocationId gains little from it.
            migrationBuilder.CreateIndex(
                name: "IX_PatientIntakes_LocationId_PaymentStatus",
                schema: "RIS",
                table: "PatientIntakes",
                columns: new[] { "LocationId", "PaymentStatus" });

            // The index leads with LocationId and RegistrationStatus, so rows for one location and
            // status come back ordered by IntakeAt. That suits a per-location status list sorted
            // or bounded by intake time. Its 56-character name fits PostgreSQL's 63-character
            // identifier limit.
            migrationBuilder.CreateIndex(
                name: "IX_PatientIntakes_LocationId_RegistrationStatus_IntakeAt",
                schema: "RIS",
                table: "PatientIntakes",
                columns: new[] { "LocationId", "RegistrationStatus", "IntakeAt" });

            // Speeds up lookups by PaymentTypeId; no foreign key stands behind this column.
            migrationBuilder.CreateIndex(
                name: "IX_PatientIntakes_PaymentTypeId",
                schema: "RIS",
                table: "PatientIntakes",
                column: "PaymentTypeId");

            // Serves RegistrationStatus queries that do not filter on LocationId, since the
            // composite indexes need LocationId first.
            migrationBuilder.CreateIndex(
                name: "IX_PatientIntakes_RegistrationStatus",
                schema: "RIS",
                table: "PatientIntakes",
                column: "RegistrationStatus");

            // Indexes the nullable Sex column, which the first check rule reads.
            migrationBuilder.CreateIndex(
                name: "IX_PatientIntakes_Sex",
                schema: "RIS",
                table: "PatientIntakes",
                column: "Sex");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also drops its indexes and check rules and deletes every intake
            // row, so rolling back past this migration loses that data.
            migrationBuilder.DropTable(
                name: "PatientIntakes",
                schema: "RIS");

            // Makes ExposureSelectionId nullable again. This cannot fail on existing data, because
            // dropping NOT NULL only relaxes the rule. It does not depend on the table drop above,
            // which touches no column of BodyPartExposures.
            migrationBuilder.AlterColumn<Guid>(
                name: "ExposureSelectionId",
                schema: "RIS",
                table: "BodyPartExposures",
                type: "uuid",
                nullable: true,
                oldClrType: typeof(Guid),
                oldType: "uuid");
        }
    }
}
