/*
 * Holds EF Core's record of the RisDbContext model as of the latest migration. When a new
 * migration is added, EF compares the live model with what BuildModel produces, writes only the
 * differences, and then regenerates this class. BuildModel registers PatientIntake by its type
 * name string and lists Id first, then the other properties alphabetically. It then declares the
 * key, ten indexes and two check rules on the PatientIntakes table. Nothing here runs against the
 * database, but editing it by hand changes what the next generated migration will contain.
 */
using System;
using System.Text.Json;
using Melteria.Ris.EntityFrameworkCore;
using Melteria.Ris.Imaging;
using Melteria.Ris.Orders;
using Melteria.Ris.Scheduling;
using Melteria.Ris.Workflow;
using Melteria.Shared.EfCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using NpgsqlTypes;
using Volo.Abp.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    partial class RisDbContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Builds only the model that EF compares against; the application never queries through
        /// it.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The identifier limit of 63 matches PostgreSQL's, and EF shortens any generated key,
            // index or constraint name that would exceed it.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.14")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Npgsql's identity strategy applies only to integer keys generated on add. Id here is
            // a uuid, so no identity column results.
            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            // The entity is named by string, so the snapshot compiles without referring to the
            // PatientIntake class itself.
            modelBuilder.Entity("Melteria.Ris.PatientIntakes.PatientIntake", b =>
                {
                    // Because Id is generated on add, EF supplies a value when a new entity is
                    // tracked with Id still equal to Guid.Empty.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<Guid?>("ApptIdAssigned")
                        .HasColumnType("uuid");

                    // A required text column with a database default of '{}'. Because it is also
                    // marked generated on add, EF leaves the column out of the INSERT when the
                    // property is null, and the database then supplies '{}'.
                    b.Property<string>("BadgeOverrides")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text")
                        .HasDefaultValueSql("'{}'::text");

                    // A non-nullable integer; the walk-in check rule compares it with 4.
                    b.Property<int>("CarrierKind")
                        .HasColumnType("integer");

                    b.Property<string>("CarrierRef")
                        .HasMaxLength(128)
                        .HasColumnType("character varying(128)");

                    b.Property<string>("CarrierValue")
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<int>("CreationSource")
                        .HasColumnType("integer");

                    b.Property<Guid?>("CreationUserId")
                        .HasColumnType("uuid");

                    b.Property<DateTime>("DeletionTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<Guid?>("DeletionUserId")
                        .HasColumnType("uuid");

                    b.Property<Guid?>("DepartmentId")
                        .HasColumnType("uuid");

                    b.Property<DateTime?>("DiscardedAt")
                        .HasColumnType("timestamp with time zone");

                    b.Property<Guid?>("DiscardedByUserId")
                        .HasColumnType("uuid");

                    // Required and capped at 32 characters; a 33-character value is rejected by
                    // the database.
                    b.Property<string>("DisplayId")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("character varying(32)");

                    b.Property<int>("DisplayIdSuffix")
                        .HasColumnType("integer");

                    // Mapped to date, so only the calendar day is stored and any time of day is
                    // lost.
                    b.Property<DateTime?>("DobDate")
                        .HasColumnType("date");

                    b.Property<Guid?>("EnteredByUserId")
                        .HasColumnType("uuid");

                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("character varying(128)");

                    b.Property<int?>("Gender")
                        .HasColumnType("integer");

                    // numeric(6,2) holds at most 9999.99: 172.456 is stored as 172.46, and 10000
                    // is rejected.
                    b.Property<decimal?>("HeightCm")
                        .HasColumnType("numeric(6,2)");

                    b.Property<string>("IcPprReference")
                        .HasMaxLength(128)
                        .HasColumnType("character varying(128)");

                    b.Property<string>("Identifier1Value")
                        .HasMaxLength(64)
                        .HasColumnType("character varying(64)");

                    b.Property<string>("Identifier2Value")
                        .HasMaxLength(64)
                        .HasColumnType("character varying(64)");

                    // Required; as the last column of the LocationId, RegistrationStatus, IntakeAt
                    // index, it sets the row order within each location and status.
                    b.Property<DateTime>("IntakeAt")
                        .HasColumnType("timestamp with time zone");

                    // When the property is null, EF omits it on insert and the database default
                    // 'Outpatient' applies. If CarrierKind is 4, the walk-in check rule then
                    // rejects that row.
                    b.Property<string>("IntakeType")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(32)
                        .HasColumnType("character varying(32)")
                        .HasDefaultValue("Outpatient");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("boolean");

                    b.Property<string>("LastName")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("character varying(128)");

                    b.Property<DateTime?>("LastStatusChangeAt")
                        .HasColumnType("timestamp with time zone");

                    b.Property<Guid?>("LastStatusChangeByUserId")
                        .HasColumnType("uuid");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("LocalPatientIdentifier")
                        .HasMaxLength(64)
                        .HasColumnType("character varying(64)");

                    b.Property<Guid>("LocationId")
                        .HasColumnType("uuid");

                    b.Property<string>("MiddleName")
                        .HasMaxLength(128)
                        .HasColumnType("character varying(128)");

                    b.Property<decimal?>("MobileXrayDailyFeeAmount")
                        .HasColumnType("numeric(12,2)");

                    b.Property<Guid?>("MobileXrayDailyFeeItemCodeId")
                        .HasColumnType("uuid");

                    b.Property<bool>("MobileXrayFeeWaved")
                        .HasColumnType("boolean");

                    b.Property<string>("MobileXrayFeeWavedReason")
                        .HasMaxLength(512)
                        .HasColumnType("character varying(512)");

                    b.Property<string>("MobileXrayReason")
                        .HasMaxLength(512)
                        .HasColumnType("character varying(512)");

                    // The default of false equals bool's own default, so the stored value is the
                    // same whether EF sends false or lets the database fill it in.
                    b.Property<bool>("MobileXrayRequired")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<int?>("PaymentStatus")
                        .HasColumnType("integer");

                    b.Property<Guid?>("PaymentTypeId")
                        .HasColumnType("uuid");

                    b.Property<string>("PhoneNumber")
                        .HasMaxLength(64)
                        .HasColumnType("character varying(64)");

                    b.Property<string>("PlacerOrderNumber")
                        .HasMaxLength(64)
                        .HasColumnType("character varying(64)");

                    b.Property<string>("PortabilityNotes")
                        .HasMaxLength(2048)
                        .HasColumnType("character varying(2048)");

                    b.Property<string>("PreferredLanguage")
                        .HasMaxLength(8)
                        .HasColumnType("character varying(8)");

                    b.Property<int>("RegisteredSourceType")
                        .HasColumnType("integer");

                    // Required text of at most 32 characters. Comparisons against it, including
                    // through the indexes below, are case-sensitive.
                    b.Property<string>("RegistrationStatus")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("character varying(32)");

                    b.Property<DateTime?>("ScheduledArrivalDateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<decimal?>("SelfPayAmount")
                        .HasColumnType("numeric(18,2)");

                    // Allows at most three characters, so a fourth character is rejected on insert
                    // or update.
                    b.Property<string>("SelfPayCurrency")
                        .HasMaxLength(3)
                        .HasColumnType("character varying(3)");

                    b.Property<bool>("SelfPayCurrencyRateUnavailable")
                        .HasColumnType("boolean");

                    // Keeps eight decimal places and up to ten integer digits, so 4.123456789 is
                    // stored as 4.12345679.
                    b.Property<decimal?>("SelfPayExchangeRateUsed")
                        .HasColumnType("numeric(18,8)");

                    b.Property<DateTime?>("SelfPayExchangeRateUsedAt")
                        .HasColumnType("timestamp with time zone");

                    b.Property<decimal?>("SelfPayExchangeRateUsedMyr")
                        .HasColumnType("numeric(18,2)");

                    b.Property<string>("SelfPayNotes")
                        .HasMaxLength(512)
                        .HasColumnType("character varying(512)");

                    b.Property<decimal?>("SelfPayOriginalAmount")
                        .HasColumnType("numeric(18,2)");

                    b.Property<string>("SelfPayOriginalCurrency")
                        .HasMaxLength(3)
                        .HasColumnType("character varying(3)");

                    b.Property<decimal?>("SelfPaySubtotalAmount")
                        .HasColumnType("numeric(18,2)");

                    b.Property<decimal?>("SelfPayTaxAmount")
                        .HasColumnType("numeric(18,2)");

                    b.Property<int?>("SelfPayTaxBreakdownJson")
                        .HasColumnType("integer");

                    b.Property<Guid?>("SelfPayTaxCodeId")
                        .HasColumnType("uuid");

                    b.Property<int?>("Sex")
                        .HasColumnType("integer");

                    b.Property<string>("SocsoNumber")
                        .HasMaxLength(32)
                        .HasColumnType("character varying(32)");

                    b.Property<string>("StaffId")
                        .HasMaxLength(64)
                        .HasColumnType("character varying(64)");

                    b.Property<string>("SuspectedCovidReason")
                        .HasMaxLength(512)
                        .HasColumnType("character varying(512)");

                    b.Property<bool?>("SuspectedCovidSelfDeclared")
                        .HasColumnType("boolean");

                    b.Property<string>("TaxpayerNumber")
                        .HasMaxLength(64)
                        .HasColumnType("character varying(64)");

                    b.Property<decimal?>("WeightKg")
                        .HasColumnType("numeric(6,2)");

                    // The primary key is the single column Id.
                    b.HasKey("Id");

                    b.HasIndex("ApptIdAssigned");

                    b.HasIndex("CarrierKind", "CarrierRef");

                    // Unique with no filter, so soft-deleting a row does not free its DisplayId
                    // for reuse.
                    b.HasIndex("DisplayId")
                        .IsUnique();

                    b.HasIndex("IsDeleted");

                    b.HasIndex("LocalPatientIdentifier");

                    b.HasIndex("PaymentTypeId");

                    b.HasIndex("RegistrationStatus");

                    b.HasIndex("Sex");

                    // LocationId leads both composite indexes, so a query by LocationId alone can
                    // use either one.
                    b.HasIndex("LocationId", "PaymentStatus");

                    // Within one LocationId and RegistrationStatus, entries are kept in IntakeAt
                    // order, so a range or sort on IntakeAt there needs no separate sort step.
                    b.HasIndex("LocationId", "RegistrationStatus", "IntakeAt");

                    // The check rules are declared through ToTable's builder because they belong
                    // to the table, and EF emits them as CHECK constraints under the names given.
                    b.ToTable("PatientIntakes", t =>
                        {
                            // Example: DobDate null, Sex 2 and IsDeleted false passes. The same
                            // row with Sex 1 fails, and it also fails once IsDeleted is set to
                            // true.
                            t.HasCheckConstraint("CK_PatientIntakes_DobOrFemalePregnantAge", "\"DobDate\" IS NOT NULL OR (\"Sex\" = 2 AND \"IsDeleted\" = FALSE)");

                            // The check compares against the literal 'WalkIn', so any other
                            // IntakeType, including the 'Outpatient' default, is refused when
                            // CarrierKind is 4.
                            t.HasCheckConstraint("CK_PatientIntakes_WalkInIntakeType", "\"CarrierKind\" <> 4 OR \"IntakeType\" = 'WalkIn'");
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
