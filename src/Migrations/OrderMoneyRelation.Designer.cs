using System;
using System.Collections.Generic;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Volo.Abp.EntityFrameworkCore;

#pragma warning disable CS0219, CS1591

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20241212182701_OrderMoneyRelation")]
    partial class OrderMoneyRelation
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("_Abp_DatabaseProvider", EfCoreDatabaseProvider.PostgreSql)
                .HasAnnotation("ProductVersion", "8.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            RelationalModelBuilderExtensions.HasSequence(modelBuilder, "CodeSequence")
                .StartsAt(1000L);

            modelBuilder.Entity("Melteria.Ris.Order.OrderEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ClinicalNotes")
                        .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasDefaultValueSql<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Code")
                        .IsRequired()
                        .ValueGeneratedOnAdd(), "text"), "nextval('\"CodeSequence\"')");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Comments")
                        .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken()
                        .IsRequired()
                        .HasMaxLength(40), "character varying(40)"), "ConcurrencyStamp");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Diagnosis")
                        .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties")
                        .IsRequired(), "text"), "ExtraProperties");

                    RelationalPropertyBuilderExtensions.HasColumnName<bool>(RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted")
                        .ValueGeneratedOnAdd(), "boolean"), false), "IsDeleted");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("OrderDate"), "timestamp without time zone");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("PatientClass"), "integer");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("PendingApproval"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Priority"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("SkipSMS"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Status"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"), "TenantId");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("UrgentRequest"), "boolean");

                    b.HasKey("Id");

                    b.HasIndex("OrderDate");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrders", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.OrderMoney", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DiscountComment")
                        .IsRequired(), "text"), "DiscountComment");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DiscountKind")
                        .IsRequired(), "text"), "DiscountKind");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal?>(RelationalPropertyBuilderExtensions.HasColumnType<decimal?>(b.Property<decimal?>("DiscountReferenceAmount"), "numeric"), "DiscountReferenceAmount");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("DiscountValue"), "numeric"), "DiscountValue");

                    RelationalPropertyBuilderExtensions.HasColumnName<bool>(RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted")
                        .ValueGeneratedOnAdd(), "boolean"), false), "IsDeleted");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("OrderId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderInsuranceTotalAmount"), "numeric"), "OrderInsuranceTotal");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderNetTotal"), "numeric"), "OrderNetTotal");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderPatientNetTotalAmount"), "numeric"), "PatientNetTotal");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderPatientTotalAmount"), "numeric"), "OrderPatientTotal");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderTotalSales"), "numeric"), "OrderTotalSales");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalDiscount"), "numeric"), "TotalDiscount");

                    b.HasKey("Id");

                    b.HasIndex("OrderId")
                        .IsUnique();

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrderMoney", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.OrderService.OrderServiceEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("AmountDue"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken()
                        .IsRequired()
                        .HasMaxLength(40), "character varying(40)"), "ConcurrencyStamp");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("CoveragePlanId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CoveragePlanName")
                        .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("CoveragePlanServiceId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DiscountComment"), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal?>(b.Property<decimal?>("DiscountPercentage"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal?>(b.Property<decimal?>("DiscountValue"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties")
                        .IsRequired(), "text"), "ExtraProperties");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("InsurancePrice"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnName<bool>(RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted")
                        .ValueGeneratedOnAdd(), "boolean"), false), "IsDeleted");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("OrderServiceStatus"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("PatientPrice"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("PreAuthorization"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ProviderId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ProviderName")
                        .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("RequiredPerformingPhysician"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("ReservationId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ServiceComment"), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ServiceId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ServiceName")
                        .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("Stat"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"), "TenantId");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalPrice"), "numeric");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrderServices", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.OrderServiceLineItemValueObject", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn<int>(b.Property<int>("Id"));

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("NetTotal"), "numeric"), "NetTotal");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("OrderId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasDefaultValue<int>(RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Quantity")
                        .ValueGeneratedOnAdd(), "integer"), 1);

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ServiceId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalSalesAmount"), "numeric"), "TotalSalesAmount");

                    b.ComplexProperty<Dictionary<string, object>>("UnitServicePrice", "Melteria.Ris.OrderServiceLineItemValueObject.UnitServicePrice#ServicePrice", b1 =>
                        {
                            b1.IsRequired();

                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<string>(RelationalComplexTypePropertyBuilderExtensions.HasColumnType<string>(((Microsoft.EntityFrameworkCore.Metadata.Builders.ComplexPropertyBuilder)b1).Property<string>("DiscountComment")
                                .IsRequired(), "text"), "DiscountComment");

                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<string>(RelationalComplexTypePropertyBuilderExtensions.HasColumnType<string>(((Microsoft.EntityFrameworkCore.Metadata.Builders.ComplexPropertyBuilder)b1).Property<string>("DiscountKind")
                                .IsRequired(), "text"), "DiscountKind");

                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal?>(RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal?>(((Microsoft.EntityFrameworkCore.Metadata.Builders.ComplexPropertyBuilder)b1).Property<decimal?>("DiscountReferenceAmount"), "numeric"), "DiscountReferenceAmount");

                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(((Microsoft.EntityFrameworkCore.Metadata.Builders.ComplexPropertyBuilder)b1).Property<decimal>("DiscountValue"), "numeric"), "DiscountValue");

                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(((Microsoft.EntityFrameworkCore.Metadata.Builders.ComplexPropertyBuilder)b1).Property<decimal>("DiscountedPatientAmount"), "numeric"), "UnitDiscountedPatientAmount");

                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(((Microsoft.EntityFrameworkCore.Metadata.Builders.ComplexPropertyBuilder)b1).Property<decimal>("DiscountedTotalAmount"), "numeric"), "UnitDiscountedTotalAmount");

                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(((Microsoft.EntityFrameworkCore.Metadata.Builders.ComplexPropertyBuilder)b1).Property<decimal>("InsuranceAmount"), "numeric"), "UnitInsuranceAmount");

                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(((Microsoft.EntityFrameworkCore.Metadata.Builders.ComplexPropertyBuilder)b1).Property<decimal>("PatientAmount"), "numeric"), "UnitPatientAmount");

                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(((Microsoft.EntityFrameworkCore.Metadata.Builders.ComplexPropertyBuilder)b1).Property<decimal>("TotalAmount"), "numeric"), "UnitTotalAmount");
                        });

                    b.HasKey("Id");

                    b.HasIndex("OrderId");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrderServiceLineItem", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.Reservation.ReservationEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasDefaultValueSql<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Code")
                        .IsRequired()
                        .ValueGeneratedOnAdd(), "text"), "nextval('\"CodeSequence\"')");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken()
                        .IsRequired()
                        .HasMaxLength(40), "character varying(40)"), "ConcurrencyStamp");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties")
                        .IsRequired(), "text"), "ExtraProperties");

                    RelationalPropertyBuilderExtensions.HasColumnName<bool>(RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted")
                        .ValueGeneratedOnAdd(), "boolean"), false), "IsDeleted");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("ReservationDate"), "timestamp without time zone");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Status"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"), "TenantId");

                    b.HasKey("Id");

                    b.HasIndex("ReservationDate");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisReservations", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.Reservation.ReservationServiceEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("CoveragePlanId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CoveragePlanName")
                        .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("CoveragePlanServiceId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("InsurancePrice"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnName<bool>(RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted")
                        .ValueGeneratedOnAdd(), "boolean"), false), "IsDeleted");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("PatientPrice"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ProviderId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ProviderName")
                        .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("RequiredPerformaingPhyscian"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ReservationId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ServiceId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ServiceName")
                        .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Status"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalPrice"), "numeric");

                    b.HasKey("Id");

                    b.HasIndex("ReservationId");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisReservationServices", (string)null);
                });

            modelBuilder.Entity("Volo.Abp.AuditLogging.AuditLog", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ApplicationName")
                        .HasMaxLength(96), "character varying(96)"), "ApplicationName");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("BrowserInfo")
                        .HasMaxLength(512), "character varying(512)"), "BrowserInfo");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ClientId")
                        .HasMaxLength(64), "character varying(64)"), "ClientId");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ClientIpAddress")
                        .HasMaxLength(64), "character varying(64)"), "ClientIpAddress");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ClientName")
                        .HasMaxLength(128), "character varying(128)"), "ClientName");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Comments")
                        .HasMaxLength(256), "character varying(256)"), "Comments");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken()
                        .IsRequired()
                        .HasMaxLength(40), "character varying(40)"), "ConcurrencyStamp");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CorrelationId")
                        .HasMaxLength(64), "character varying(64)"), "CorrelationId");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Exceptions"), "text");

                    RelationalPropertyBuilderExtensions.HasColumnName<int>(RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("ExecutionDuration"), "integer"), "ExecutionDuration");

                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("ExecutionTime"), "timestamp without time zone");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties")
                        .IsRequired(), "text"), "ExtraProperties");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("HttpMethod")
                        .HasMaxLength(16), "character varying(16)"), "HttpMethod");

                    RelationalPropertyBuilderExtensions.HasColumnName<int?>(RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("HttpStatusCode"), "integer"), "HttpStatusCode");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("ImpersonatorTenantId"), "uuid"), "ImpersonatorTenantId");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ImpersonatorTenantName")
                        .HasMaxLength(64), "character varying(64)"), "ImpersonatorTenantName");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("ImpersonatorUserId"), "uuid"), "ImpersonatorUserId");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ImpersonatorUserName")
                        .HasMaxLength(256), "character varying(256)"), "ImpersonatorUserName");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"), "TenantId");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("TenantName")
                        .HasMaxLength(64), "character varying(64)"), "TenantName");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Url")
                        .HasMaxLength(256), "character varying(256)"), "Url");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("UserId"), "uuid"), "UserId");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UserName")
                        .HasMaxLength(256), "character varying(256)"), "UserName");

                    b.HasKey("Id");

                    b.HasIndex("TenantId", "ExecutionTime");

                    b.HasIndex("TenantId", "UserId", "ExecutionTime");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "AbpAuditLogs", (string)null);
                });

            modelBuilder.Entity("Volo.Abp.AuditLogging.AuditLogAction", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid>(RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("AuditLogId"), "uuid"), "AuditLogId");

                    RelationalPropertyBuilderExtensions.HasColumnName<int>(RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("ExecutionDuration"), "integer"), "ExecutionDuration");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("ExecutionTime"), "timestamp without time zone"), "ExecutionTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties"), "text"), "ExtraProperties");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("MethodName")
                        .HasMaxLength(128), "character varying(128)"), "MethodName");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Parameters")
                        .HasMaxLength(2000), "character varying(2000)"), "Parameters");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ServiceName")
                        .HasMaxLength(256), "character varying(256)"), "ServiceName");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"), "TenantId");

                    b.HasKey("Id");

                    b.HasIndex("AuditLogId");

                    b.HasIndex("TenantId", "ServiceName", "MethodName", "ExecutionTime");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "AbpAuditLogActions", (string)null);
                });

            modelBuilder.Entity("Volo.Abp.AuditLogging.EntityChange", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid>(RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("AuditLogId"), "uuid"), "AuditLogId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("ChangeTime"), "timestamp without time zone"), "ChangeTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<byte>(RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("ChangeType"), "smallint"), "ChangeType");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("EntityId")
                        .HasMaxLength(128), "character varying(128)"), "EntityId");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("EntityTenantId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("EntityTypeFullName")
                        .IsRequired()
                        .HasMaxLength(128), "character varying(128)"), "EntityTypeFullName");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties"), "text"), "ExtraProperties");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"), "TenantId");

                    b.HasKey("Id");

                    b.HasIndex("AuditLogId");

                    b.HasIndex("TenantId", "EntityTypeFullName", "EntityId");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "AbpEntityChanges", (string)null);
                });

            modelBuilder.Entity("Volo.Abp.AuditLogging.EntityPropertyChange", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("EntityChangeId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("NewValue")
                        .HasMaxLength(512), "character varying(512)"), "NewValue");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("OriginalValue")
                        .HasMaxLength(512), "character varying(512)"), "OriginalValue");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("PropertyName")
                        .IsRequired()
                        .HasMaxLength(128), "character varying(128)"), "PropertyName");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("PropertyTypeFullName")
                        .IsRequired()
                        .HasMaxLength(64), "character varying(64)"), "PropertyTypeFullName");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"), "TenantId");

                    b.HasKey("Id");

                    b.HasIndex("EntityChangeId");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "AbpEntityPropertyChanges", (string)null);
                });

            modelBuilder.Entity("Volo.Abp.EntityFrameworkCore.DistributedEvents.IncomingEventRecord", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(b.Property<byte[]>("EventData")
                        .IsRequired(), "bytea");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("EventName")
                        .IsRequired()
                        .HasMaxLength(256), "character varying(256)");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties")
                        .IsRequired(), "text"), "ExtraProperties");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("MessageId")
                        .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("Processed"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("ProcessedTime"), "timestamp without time zone");

                    b.HasKey("Id");

                    b.HasIndex("MessageId");

                    b.HasIndex("Processed", "CreationTime");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "AbpEventInbox", (string)null);
                });

            modelBuilder.Entity("Volo.Abp.EntityFrameworkCore.DistributedEvents.OutgoingEventRecord", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(b.Property<byte[]>("EventData")
                        .IsRequired(), "bytea");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("EventName")
                        .IsRequired()
                        .HasMaxLength(256), "character varying(256)");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties")
                        .IsRequired(), "text"), "ExtraProperties");

                    b.HasKey("Id");

                    b.HasIndex("CreationTime");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "AbpEventOutbox", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.Order.OrderEntity", b =>
                {
                    b.OwnsOne("Melteria.Ris.Order.OrderPatientValueObject", "Patient", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderEntityId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name")
                                .IsRequired(), "text");

                            b1.HasKey("OrderEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrders");

                            b1.WithOwner()
                                .HasForeignKey("OrderEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.Order.OrderReferringPhysicianValueObject", "ReferringPhysician", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderEntityId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name")
                                .IsRequired(), "text");

                            b1.HasKey("OrderEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrders");

                            b1.WithOwner()
                                .HasForeignKey("OrderEntityId");
                        });

                    b.OwnsMany("Melteria.Ris.Order.OrderServiceValueObject", "Services", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderEntityId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<int>(b1.Property<int>("Id")
                                .ValueGeneratedOnAdd(), "integer");

                            NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn<int>(b1.Property<int>("Id"));

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("BranchId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("BranchName")
                                .IsRequired(), "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ModalityId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("ModalityName")
                                .IsRequired(), "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderServiceId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b1.Property<Guid?>("ReservationId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("RoomId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("RoomName")
                                .IsRequired(), "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ServiceId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("ServiceName")
                                .IsRequired(), "text");

                            b1.HasKey("OrderEntityId", "Id");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "OrderServiceValueObject");

                            b1.WithOwner()
                                .HasForeignKey("OrderEntityId");
                        });

                    b.Navigation("Patient")
                        .IsRequired();

                    b.Navigation("ReferringPhysician")
                        .IsRequired();

                    b.Navigation("Services");
                });

            modelBuilder.Entity("Melteria.Ris.OrderMoney", b =>
                {
                    b.HasOne("Melteria.Ris.Order.OrderEntity", "OrderEntity")
                        .WithOne("OrderMoney")
                        .HasForeignKey("Melteria.Ris.OrderMoney", "OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("OrderEntity");
                });

            modelBuilder.Entity("Melteria.Ris.OrderService.OrderServiceEntity", b =>
                {
                    b.OwnsOne("Melteria.Ris.OrderService.OrderServiceBranchValueObject", "Branch", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderServiceEntityId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name")
                                .IsRequired(), "text");

                            b1.HasKey("OrderServiceEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                            b1.WithOwner()
                                .HasForeignKey("OrderServiceEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.OrderService.OrderServiceModalityValueObject", "Modality", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderServiceEntityId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name")
                                .IsRequired(), "text");

                            b1.HasKey("OrderServiceEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                            b1.WithOwner()
                                .HasForeignKey("OrderServiceEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.OrderService.OrderServiceOrderValueObject", "Order", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderServiceEntityId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("OrderCode")
                                .IsRequired(), "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderId"), "uuid");

                            b1.HasKey("OrderServiceEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                            b1.WithOwner()
                                .HasForeignKey("OrderServiceEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.OrderService.OrderServicePerformingPhysicianValueObject", "PerformingPhysician", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderServiceEntityId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("PerformingPhysicianId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("PerformingPhysicianName")
                                .IsRequired(), "text");

                            b1.HasKey("OrderServiceEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                            b1.WithOwner()
                                .HasForeignKey("OrderServiceEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.OrderService.OrderServiceRoomValueObject", "Room", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderServiceEntityId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name")
                                .IsRequired(), "text");

                            b1.HasKey("OrderServiceEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                            b1.WithOwner()
                                .HasForeignKey("OrderServiceEntityId");
                        });

                    b.Navigation("Branch")
                        .IsRequired();

                    b.Navigation("Modality")
                        .IsRequired();

                    b.Navigation("Order")
                        .IsRequired();

                    b.Navigation("PerformingPhysician");

                    b.Navigation("Room")
                        .IsRequired();
                });

            modelBuilder.Entity("Melteria.Ris.OrderServiceLineItemValueObject", b =>
                {
                    b.HasOne("Melteria.Ris.OrderMoney", null)
                        .WithMany("OrderServiceLineItems")
                        .HasForeignKey("OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Melteria.Ris.Reservation.ReservationEntity", b =>
                {
                    b.OwnsOne("Melteria.Ris.Reservation.ReservationPatientValueObject", "Patient", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ReservationEntityId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name")
                                .IsRequired(), "text");

                            b1.HasKey("ReservationEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisReservations");

                            b1.WithOwner()
                                .HasForeignKey("ReservationEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.Reservation.ReservationRoomValueObject", "Room", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ReservationEntityId"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id"), "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name")
                                .IsRequired(), "text");

                            b1.HasKey("ReservationEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisReservations");

                            b1.WithOwner()
                                .HasForeignKey("ReservationEntityId");
                        });

                    b.Navigation("Patient")
                        .IsRequired();

                    b.Navigation("Room")
                        .IsRequired();
                });

            modelBuilder.Entity("Melteria.Ris.Reservation.ReservationServiceEntity", b =>
                {
                    b.HasOne("Melteria.Ris.Reservation.ReservationEntity", "Reservation")
                        .WithMany("ReservationServices")
                        .HasForeignKey("ReservationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Reservation");
                });

            modelBuilder.Entity("Volo.Abp.AuditLogging.AuditLogAction", b =>
                {
                    b.HasOne("Volo.Abp.AuditLogging.AuditLog", null)
                        .WithMany("Actions")
                        .HasForeignKey("AuditLogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Volo.Abp.AuditLogging.EntityChange", b =>
                {
                    b.HasOne("Volo.Abp.AuditLogging.AuditLog", null)
                        .WithMany("EntityChanges")
                        .HasForeignKey("AuditLogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Volo.Abp.AuditLogging.EntityPropertyChange", b =>
                {
                    b.HasOne("Volo.Abp.AuditLogging.EntityChange", null)
                        .WithMany("PropertyChanges")
                        .HasForeignKey("EntityChangeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Melteria.Ris.Order.OrderEntity", b =>
                {
                    b.Navigation("OrderMoney")
                        .IsRequired();
                });

            modelBuilder.Entity("Melteria.Ris.OrderMoney", b =>
                {
                    b.Navigation("OrderServiceLineItems");
                });

            modelBuilder.Entity("Melteria.Ris.Reservation.ReservationEntity", b =>
                {
                    b.Navigation("ReservationServices");
                });

            modelBuilder.Entity("Volo.Abp.AuditLogging.AuditLog", b =>
                {
                    b.Navigation("Actions");

                    b.Navigation("EntityChanges");
                });

            modelBuilder.Entity("Volo.Abp.AuditLogging.EntityChange", b =>
                {
                    b.Navigation("PropertyChanges");
                });
#pragma warning restore 612, 618
        }
    }
}
