using System;
using System.Collections.Generic;
using System.Text.Json;
using Melteria.Ris.EntityFrameworkCore;
using Melteria.Ris.PatientIntakes;
using Melteria.Ris.Scheduling;
using Melteria.Shared.EfCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using NpgsqlTypes;
using Volo.Abp.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    partial class Add_PatientIntakes
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "8.0.14")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            modelBuilder.Entity("Melteria.Masterdata.BodyPartExposure", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<Guid>("BodyPartId")
                        .HasColumnType("uuid");

                    b.Property<Guid>("ExposureSelectionId")
                        .HasColumnType("uuid");

                    b.Property<Guid?>("TenantId")
                        .HasColumnType("uuid");

                    b.HasKey("Id");

                    b.ToTable("BodyPartExposures");
                });

            modelBuilder.Entity("Melteria.Ris.PatientIntakes.PatientIntake", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<Guid?>("ApptIdAssigned")
                        .HasColumnType("uuid");

                    b.Property<string>("BadgeOverrides")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text")
                        .HasDefaultValueSql("'{}'::text");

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

                    b.Property<DateTime?>("DeletionTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<Guid?>("DeletionUserId")
                        .HasColumnType("uuid");

                    b.Property<Guid?>("DepartmentId")
                        .HasColumnType("uuid");

                    b.Property<DateTime?>("DiscardedAt")
                        .HasColumnType("timestamp with time zone");

                    b.Property<Guid?>("DiscardedByUserId")
                        .HasColumnType("uuid");

                    b.Property<string>("DisplayId")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("character varying(32)");

                    b.Property<int>("DisplayIdSuffix")
                        .HasColumnType("integer");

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

                    b.Property<DateTime>("IntakeAt")
                        .HasColumnType("timestamp with time zone");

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

                    b.Property<string>("RegistrationStatus")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("character varying(32)");

                    b.Property<DateTime?>("ScheduledArrivalDateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<decimal?>("SelfPayAmount")
                        .HasColumnType("numeric(18,2)");

                    b.Property<string>("SelfPayCurrency")
                        .HasMaxLength(3)
                        .HasColumnType("character varying(3)");

                    b.Property<bool>("SelfPayCurrencyRateUnavailable")
                        .HasColumnType("boolean");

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

                    b.Property<string>("SelfPayTaxBreakdownJson")
                        .HasColumnType("text");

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

                    b.HasKey("Id");

                    b.HasIndex("ApptIdAssigned");

                    b.HasIndex("CarrierKind", "CarrierRef");

                    b.HasIndex("DisplayId")
                        .IsUnique();

                    b.HasIndex("IsDeleted");

                    b.HasIndex("LocalPatientIdentifier");

                    b.HasIndex("PaymentTypeId");

                    b.HasIndex("RegistrationStatus");

                    b.HasIndex("Sex");

                    b.HasIndex("LocationId", "PaymentStatus");

                    b.HasIndex("LocationId", "RegistrationStatus", "IntakeAt");

                    b.ToTable("PatientIntakes", t =>
                        {
                            t.HasCheckConstraint("CK_PatientIntakes_DobOrFemalePregnantAge", "\"DobDate\" IS NOT NULL OR (\"Sex\" = 2 AND \"IsDeleted\" = FALSE)");

                            t.HasCheckConstraint("CK_PatientIntakes_WalkInIntakeType", "\"CarrierKind\" <> 4 OR \"IntakeType\" = 'WalkIn'");
                        });
                });

            modelBuilder.Entity("Melteria.Masterdata.BodyPartExposure", b =>
                {
                    b.OwnsOne("Melteria.Shared.Masterdata.L3Text", "Description", b1 =>
                        {
                            b1.Property<Guid>("BodyPartExposureId")
                                .HasColumnType("uuid");

                            b1.Property<Dictionary<string, string>>("Dict")
                                .IsRequired()
                                .HasColumnType("jsonb")
                                .HasColumnName("Description");

                            b1.Property<string>("En")
                                .IsRequired();

                            b1.Property<string>("Ms");

                            b1.Property<string>("Zh");

                            b1.HasKey("BodyPartExposureId");

                            b1.ToTable("BodyPartExposures");

                            b1.WithOwner()
                                .HasForeignKey("BodyPartExposureId");
                        });

                    b.Navigation("Description")
                        .IsRequired();
                });

            modelBuilder.Entity("Melteria.Ris.PatientIntakes.PatientIntake", b =>
                {
                    b.OwnsOne("Melteria.Ris.PatientIntakes.EmergencyContact", "EmergencyContact", b1 =>
                        {
                            b1.Property<Guid>("PatientIntakeId")
                                .HasColumnType("uuid");

                            b1.Property<string>("Name")
                                .HasMaxLength(128)
                                .HasColumnType("character varying(128)")
                                .HasColumnName("EmergencyContact_Name");

                            b1.Property<string>("Phone")
                                .HasMaxLength(64)
                                .HasColumnType("character varying(64)")
                                .HasColumnName("EmergencyContact_Phone");

                            b1.Property<string>("Relationship")
                                .HasMaxLength(64)
                                .HasColumnType("character varying(64)")
                                .HasColumnName("EmergencyContact_Relationship");

                            b1.HasKey("PatientIntakeId");

                            b1.ToTable("PatientIntakes");

                            b1.WithOwner()
                                .HasForeignKey("PatientIntakeId");
                        });

                    b.OwnsOne("Melteria.Ris.PatientIntakes.GuarantorJson", "Guarantor", b1 =>
                        {
                            b1.Property<Guid>("PatientIntakeId")
                                .HasColumnType("uuid");

                            b1.Property<string>("Name")
                                .HasMaxLength(128)
                                .HasColumnType("character varying(128)")
                                .HasColumnName("Guarantor_Name");

                            b1.Property<string>("Phone")
                                .HasMaxLength(64)
                                .HasColumnType("character varying(64)")
                                .HasColumnName("Guarantor_Phone");

                            b1.Property<string>("Relationship")
                                .HasMaxLength(64)
                                .HasColumnType("character varying(64)")
                                .HasColumnName("Guarantor_Relationship");

                            b1.HasKey("PatientIntakeId");

                            b1.ToTable("PatientIntakes");

                            b1.WithOwner()
                                .HasForeignKey("PatientIntakeId");
                        });

                    b.Navigation("EmergencyContact");

                    b.Navigation("Guarantor");
                });
#pragma warning restore 612, 618
        }
    }
}
