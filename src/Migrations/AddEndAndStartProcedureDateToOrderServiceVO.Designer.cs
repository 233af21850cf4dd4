using System;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Volo.Abp.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20260103222232_AddEndAndStartProcedureDateToOrderServiceVO")]
    partial class AddEndAndStartProcedureDateToOrderServiceVO
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("_Abp_DatabaseProvider", EfCoreDatabaseProvider.PostgreSql)
                .HasAnnotation("ProductVersion", "8.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder)
                ;
            
            RelationalModelBuilderExtensions.HasSequence(modelBuilder, "CodeSequence")
                .StartsAt(1000L);
            
            modelBuilder.Entity("AbpEx.GeneralLedger.Account.AccountEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                            .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("AccountType"), "integer");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ArabicName")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("Balance"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Code")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp")
                            .IsConcurrencyToken()
                            .IsRequired()
                            .HasMaxLength(40), "character varying(40)"), "ConcurrencyStamp");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("DefaultType"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("EnglishName")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties")
                            .IsRequired(), "text"), "ExtraProperties");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Identifier")
                            .HasMaxLength(120), "character varying(120)");

                    RelationalPropertyBuilderExtensions.HasColumnName<bool>(RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted")
                            .ValueGeneratedOnAdd(), "boolean"), false), "IsDeleted");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("ParentId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"), "TenantId");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "GeneralLedgerAccounts", (string)null);
                });

            modelBuilder.Entity("AbpEx.GeneralLedger.AccountType.AccountTypeEnumEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id")
                            .ValueGeneratedOnAdd(), "integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name")
                            .IsRequired(), "text");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "GeneralLedgerAccountTypeEnum", (string)null);
                });

            modelBuilder.Entity("AbpEx.GeneralLedger.ChartOfAccount.ChartOfAccountEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                            .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<System.Collections.Generic.List<Guid>>(b.Property<System.Collections.Generic.List<Guid>>("AccountIds")
                            .IsRequired(), "uuid[]");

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

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"), "TenantId");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "GeneralLedgerChartOfAccounts", (string)null);
                });

            modelBuilder.Entity("AbpEx.GeneralLedger.Currency.CurrencyEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                            .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Code")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp")
                            .IsConcurrencyToken()
                            .IsRequired()
                            .HasMaxLength(40), "character varying(40)"), "ConcurrencyStamp");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Description")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("EntityVersion"), "integer");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("ExchangeRate"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties")
                            .IsRequired(), "text"), "ExtraProperties");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsActive"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDefault"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnName<bool>(RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted")
                            .ValueGeneratedOnAdd(), "boolean"), false), "IsDeleted");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"), "TenantId");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "GeneralLedgerCurrencies", (string)null);
                });

            modelBuilder.Entity("AbpEx.GeneralLedger.EnumEntity.AccountDefaultTypeEnumEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Id"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name")
                            .IsRequired(), "text");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "GeneralLedgerAccountDefaultTypeEnum", (string)null);
                });

            modelBuilder.Entity("AbpEx.GeneralLedger.Journal.JournalEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                            .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("AccountId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp")
                            .IsConcurrencyToken()
                            .IsRequired()
                            .HasMaxLength(40), "character varying(40)"), "ConcurrencyStamp");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("Credit"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("Debit"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("EntryType"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("ExchangeRate"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties")
                            .IsRequired(), "text"), "ExtraProperties");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("ForeignCurrencyCredit"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("ForeignCurrencyDebit"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnName<bool>(RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted")
                            .ValueGeneratedOnAdd(), "boolean"), false), "IsDeleted");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Notes")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("OrderId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("OriginalJournalId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ReferenceId")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("RequestDate"), "timestamp without time zone");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Status"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"), "TenantId");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("TransactionType"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("UserShiftId"), "uuid");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "GeneralLedgerJournals", (string)null);
                });

            modelBuilder.Entity("AbpEx.GeneralLedger.Ledger.LedgerEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id")
                            .ValueGeneratedOnAdd(), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Code")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp")
                            .IsConcurrencyToken()
                            .IsRequired()
                            .HasMaxLength(40), "character varying(40)"), "ConcurrencyStamp");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("CreditBalance"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("DebitBalance"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties")
                            .IsRequired(), "text"), "ExtraProperties");

                    RelationalPropertyBuilderExtensions.HasColumnName<bool>(RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted")
                            .ValueGeneratedOnAdd(), "boolean"), false), "IsDeleted");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"), "TenantId");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "GeneralLedgerLedgers", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.DoseUnit.DoseUnitEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id")
                            .ValueGeneratedOnAdd(), "integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Description")
                            .IsRequired()
                            .HasMaxLength(200), "character varying(200)");

                    RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsActive")
                            .ValueGeneratedOnAdd(), "boolean"), true);

                    RelationalPropertyBuilderExtensions.HasColumnName<bool>(RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted")
                            .ValueGeneratedOnAdd(), "boolean"), false), "IsDeleted");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name")
                            .IsRequired()
                            .HasMaxLength(50), "character varying(50)");

                    RelationalPropertyBuilderExtensions.HasDefaultValue<int>(RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("SortOrder")
                            .ValueGeneratedOnAdd(), "integer"), 0);

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Symbol")
                            .IsRequired()
                            .HasMaxLength(20), "character varying(20)");

                    b.HasKey("Id");

                    b.HasIndex("Symbol")
                        .IsUnique();

                    b.HasIndex("IsActive", "SortOrder");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisDoseUnits", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.Order.OrderEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");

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

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("UserShiftId"), "uuid");

                    b.HasKey("Id");

                    b.HasIndex("OrderDate");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrders", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.OrderMoneyAudit", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("ChangeTime"), "timestamp without time zone");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ChangeType")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("EntityType")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("NewValues")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("OldValues")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("OrderMoneyId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ServiceLineItemId"), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("UserId"), "uuid");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrderMoneyAudit", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.OrderMoneyEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DiscountComment")
                            .IsRequired(), "text"), "DiscountComment");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DiscountKind")
                            .IsRequired(), "text"), "DiscountKind");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal?>(RelationalPropertyBuilderExtensions.HasColumnType<decimal?>(b.Property<decimal?>("DiscountReferenceAmount"), "numeric"), "DiscountReferenceAmount");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("DiscountValue"), "numeric"), "DiscountValue");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("OrderId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderInsuranceTotalAmount"), "numeric"), "OrderInsuranceTotal");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderNetTotal"), "numeric"), "OrderNetTotal");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderPatientNetTotalAmount"), "numeric"), "PatientNetTotal");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderPatientTotalAmount"), "numeric"), "OrderPatientTotal");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderTotalSales"), "numeric"), "OrderTotalSales");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("PaidAmount"), "numeric"), "OrderPaidAmount");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("RemainingAmount"), "numeric"), "OrderRemainingAmount");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalDiscount"), "numeric"), "TotalDiscount");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("UserShiftId"), "uuid");

                    b.HasKey("Id");

                    b.HasIndex("OrderId")
                        .IsUnique();

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrderMoney", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.OrderPaymentEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("Amount"), "numeric"), "Amount");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Comment"), "text");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<bool>(RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted")
                            .ValueGeneratedOnAdd(), "boolean"), false), "IsDeleted");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("OrderId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("PaymentMethod"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("RefundReason"), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("RefundReasonId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("UserShiftId"), "uuid");

                    b.HasKey("Id");

                    b.HasIndex("OrderId");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrderPayments", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.OrderService.OrderServiceEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("AutoGeneratedClaim"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp")
                            .IsConcurrencyToken()
                            .IsRequired()
                            .HasMaxLength(40), "character varying(40)"), "ConcurrencyStamp");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("CoveragePlanId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CoveragePlanName")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("CoveragePlanServiceId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CoveragePlanSuspensionNotes"), "text");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("EndProcedureDate"), "timestamp without time zone");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties")
                            .IsRequired(), "text"), "ExtraProperties");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsAuthorized"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnName<bool>(RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted")
                            .ValueGeneratedOnAdd(), "boolean"), false), "IsDeleted");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("OrderServiceStatus"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("ParentServiceId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("PreAuthorization"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ProviderId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ProviderInactiveNotice"), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ProviderName")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Quantity"), "integer");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("Refundable"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("RefundablePercentage"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("RequireLTRT"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("RequiredPerformingPhysician"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("ReservationId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ServiceComment"), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ServiceId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ServiceName")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("ShowOnWorklist"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte?>(b.Property<byte?>("Side"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("StartProcedureDate"), "timestamp without time zone");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("Stat"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("SuspendJobOrder"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"), "TenantId");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TimeConsumed"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("UserShiftId"), "uuid");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrderServices", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.OrderServiceLineItem", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>("Id")
                            .ValueGeneratedOnAdd(), "bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long>("Id"));

                    b.ComplexProperty<System.Collections.Generic.Dictionary<string, object>>("UnitServicePrice", "Melteria.Ris.OrderServiceLineItem.UnitServicePrice#ServicePrice", b1 =>
                        {
                            b1.IsRequired();
                            
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<string>(
                                    RelationalComplexTypePropertyBuilderExtensions.HasColumnType<string>(
                                        b1.Property<string>("DiscountComment")
                                            .IsRequired(), "text"), "DiscountComment");
                            
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<string>(
                                    RelationalComplexTypePropertyBuilderExtensions.HasColumnType<string>(
                                        b1.Property<string>("DiscountKind")
                                            .IsRequired(), "text"), "DiscountKind");
                            
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal?>(
                                    RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal?>(
                                        b1.Property<decimal?>("DiscountReferenceAmount"), "numeric"),
                                    "DiscountReferenceAmount");
                            
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(
                                    RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(
                                        b1.Property<decimal>("DiscountValue"), "numeric"), "DiscountValue");
                            
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(
                                    RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(
                                        b1.Property<decimal>("DiscountedPatientAmount"), "numeric"), "UnitDiscountedPatientAmount");
                            
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(
                                    RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(
                                        b1.Property<decimal>("DiscountedTotalAmount"), "numeric"),
                                    "UnitDiscountedTotalAmount");
                            
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(
                                    RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(
                                        b1.Property<decimal>("InsuranceAmount"), "numeric"), "UnitInsuranceAmount");
                            
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(
                                    RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(
                                        b1.Property<decimal>("PatientAmount"), "numeric"), "UnitPatientAmount");
                            
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(
                                RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(
                                    b1.Property<decimal>("TotalAmount"), "numeric"), "UnitTotalAmount");
                            
                        });

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("NetTotal"), "numeric"), "NetTotal");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("OrderId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("OrderMoneyEntityId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasDefaultValue<int>(RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Quantity")
                            .ValueGeneratedOnAdd(), "integer"), 1);

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ServiceId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalSalesAmount"), "numeric"), "TotalSalesAmount");

                    b.HasKey("Id");

                    b.HasIndex("OrderMoneyEntityId");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrderServiceLineItem", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.PatientDoseBalance.PatientDoseBalanceEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp")
                            .IsConcurrencyToken()
                            .IsRequired()
                            .HasMaxLength(40), "character varying(40)"), "ConcurrencyStamp");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("DoseDate"), "timestamp without time zone");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("DoseUnitId"), "integer");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("DoseValue")
                            .HasPrecision(18, 6), "numeric(18,6)");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties")
                            .IsRequired(), "text"), "ExtraProperties");

                    RelationalPropertyBuilderExtensions.HasColumnName<bool>(RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted")
                            .ValueGeneratedOnAdd(), "boolean"), false), "IsDeleted");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Notes")
                            .IsRequired()
                            .HasMaxLength(500), "character varying(500)");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("OrderCode")
                            .IsRequired()
                            .HasMaxLength(50), "character varying(50)");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("OrderId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("PatientCode")
                            .IsRequired()
                            .HasMaxLength(100), "character varying(100)");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("PatientId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("PatientName")
                            .IsRequired()
                            .HasMaxLength(200), "character varying(200)");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ProcedureType")
                            .IsRequired()
                            .HasMaxLength(100), "character varying(100)");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Year"), "integer");

                    b.HasKey("Id");

                    RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex("DoseDate"), "IX_PatientDoseBalances_DoseDate");

                    RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex("DoseUnitId"), "IX_PatientDoseBalances_DoseUnitId");

                    RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex("OrderId"), "IX_PatientDoseBalances_OrderId");

                    RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex("PatientId"), "IX_PatientDoseBalances_PatientId");

                    RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex("PatientId", "Year"), "IX_PatientDoseBalances_PatientId_Year");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "PatientDoseBalances", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.RefundReasons.PatientRefundReasonsEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<decimal>(RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("Amount"), "numeric"), "Amount");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Comment")
                            .IsRequired(), "text");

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

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("PatientId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("PatientName")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Reason")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ReasonId"), "uuid");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisPatientRefundReasons", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.Reservation.ReservationEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");

                    RelationalPropertyBuilderExtensions.HasDefaultValueSql<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Code")
                            .IsRequired()
                            .ValueGeneratedOnAdd(), "text"), "nextval('\"CodeSequence\"')");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Comment")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp")
                            .IsConcurrencyToken()
                            .IsRequired()
                            .HasMaxLength(40), "character varying(40)"), "ConcurrencyStamp");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DoctorComments"), "text");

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
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("CoveragePlanId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CoveragePlanName")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("CoveragePlanServiceId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CoveragePlanSuspensionNotes"), "text");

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

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ProviderInactiveNotice"), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ProviderName")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal?>(b.Property<decimal?>("ReferenceServicePrice"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("Refundable"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("RefundablePercentage"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("RequiredPerformaingPhyscian"), "boolean");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ReservationId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("RoomId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("RoomName")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ServiceId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ServiceName")
                            .IsRequired(), "text");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Status"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TimeConsumed"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalPrice"), "numeric");

                    b.HasKey("Id");

                    b.HasIndex("ReservationId");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisReservationServices", (string)null);
                });

            modelBuilder.Entity("Melteria.Ris.UserShift.UserShiftEntity", b =>
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp")
                            .IsConcurrencyToken()
                            .IsRequired()
                            .HasMaxLength(40), "character varying(40)"), "ConcurrencyStamp");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"), "CreationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"), "CreatorId");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"), "DeleterId");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"), "DeletionTime");

                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("EndTime"), "timestamp without time zone");

                    RelationalPropertyBuilderExtensions.HasColumnName<string>(RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties")
                            .IsRequired(), "text"), "ExtraProperties");

                    RelationalPropertyBuilderExtensions.HasColumnName<bool>(RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted")
                            .ValueGeneratedOnAdd(), "boolean"), false), "IsDeleted");

                    RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"), "LastModificationTime");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"), "LastModifierId");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("ShiftReportId"), "uuid");

                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("StartTime"), "timestamp without time zone");

                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Status"), "smallint");

                    RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"), "TenantId");

                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalAmount"), "numeric");

                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("UserId"), "uuid");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "RisUserShift", (string)null);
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
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");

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
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");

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

            modelBuilder.Entity("AbpEx.GeneralLedger.Account.AccountEntity", b =>
                {
                    b.OwnsOne("AbpEx.GeneralLedger.Account.AccountCurrencyValueObject", "Currency", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("AccountEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("CurrencyCode")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("CurrencyId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("CurrencyName")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("AccountEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "GeneralLedgerAccounts");

                            b1.WithOwner()
                                .HasForeignKey("AccountEntityId");
                        });

                    b.Navigation("Currency")
                        .IsRequired();
                });

            modelBuilder.Entity("AbpEx.GeneralLedger.Ledger.LedgerEntity", b =>
                {
                    b.OwnsOne("AbpEx.GeneralLedger.Ledger.LedgerAccountValueObject", "Account", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("LedgerEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("AccountId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<int>(
                                b1.Property<int>("AccountType"),
                                "integer");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("ArabicName")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<decimal>(
                                b1.Property<decimal>("Balance"),
                                "numeric");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Code")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Currency")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<byte>(
                                b1.Property<byte>("DefaultType"),
                                "smallint");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("EnglishName")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(
                                b1.Property<Guid?>("ParentId"),
                                "uuid");

                            b1.HasKey("LedgerEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "GeneralLedgerLedgers");

                            b1.WithOwner()
                                .HasForeignKey("LedgerEntityId");
                        });

                    b.OwnsOne("AbpEx.GeneralLedger.Ledger.LedgerJournalValueObject", "Journal", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("LedgerEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("AccountId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<decimal>(
                                b1.Property<decimal>("Credit"),
                                "numeric");

                            RelationalPropertyBuilderExtensions.HasColumnType<decimal>(
                                b1.Property<decimal>("Debit"),
                                "numeric");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("JournalId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                                b1.Property<DateTime>("RequestDate"),
                                "timestamp without time zone");

                            b1.HasKey("LedgerEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "GeneralLedgerLedgers");

                            b1.WithOwner()
                                .HasForeignKey("LedgerEntityId");
                        });

                    b.Navigation("Account")
                        .IsRequired();

                    b.Navigation("Journal")
                        .IsRequired();
                });

            modelBuilder.Entity("Melteria.Ris.Order.OrderEntity", b =>
                {
                    b.OwnsOne("Melteria.Ris.Order.OrderCancellationReasonValueObject", "CancellationReason", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Comment")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("ReasonId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("ReasonText")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("OrderEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrders");

                            b1.WithOwner()
                                .HasForeignKey("OrderEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.Order.OrderPatientValueObject", "Patient", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Code")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("Id"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                                b1.Property<bool>("IsVip"),
                                "boolean");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Name")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("OrderEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrders");

                            b1.WithOwner()
                                .HasForeignKey("OrderEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.Order.OrderReferringPhysicianValueObject", "ReferringPhysician", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("Id"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Name")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("OrderEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrders");

                            b1.WithOwner()
                                .HasForeignKey("OrderEntityId");
                        });

                    b.OwnsMany("Melteria.Ris.Order.OrderAttachedFileValueObject", "AttachedFiles", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<int>(
                                    b1.Property<int>("Id")
                                        .ValueGeneratedOnAdd(),
                                    "integer");

                            NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b1.Property<int>("Id"));

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("FileId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("FileName")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("OrderId", "Id");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderAttachedFiles", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("OrderId");
                        });

                    b.OwnsMany("Melteria.Ris.Order.OrderMedicalAttachedFileValueObject", "MedicalAttachedFiles", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<int>(
                                    b1.Property<int>("Id")
                                        .ValueGeneratedOnAdd(),
                                    "integer");

                            NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b1.Property<int>("Id"));

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("FileId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("FileName")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("OrderId", "Id");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderMedicalAttachedFiles", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("OrderId");
                        });

                    b.OwnsMany("Melteria.Ris.Order.OrderProviderDocumentValueObject", "ProviderDocuments", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<int>(
                                    b1.Property<int>("Id")
                                        .ValueGeneratedOnAdd(),
                                    "integer");

                            NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b1.Property<int>("Id"));

                            RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                                b1.Property<bool>("Checked"),
                                "boolean");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("CoveragePlanId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("CoveragePlanName")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Description")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("DocumentId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                                b1.Property<bool>("Required"),
                                "boolean");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Text")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(
                                b1.Property<Guid?>("UploadedFileId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("UploadedFileName"),
                                "text");

                            b1.HasKey("OrderId", "Id");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderProviderDocuments", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("OrderId");
                        });

                    b.OwnsMany("Melteria.Ris.Order.OrderProviderExtraInputEntity", "ProviderExtraInputs", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<long>(
                                    b1.Property<long>("Id")
                                        .ValueGeneratedOnAdd(),
                                    "bigint");

                            NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b1.Property<long>("Id"));

                            RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                                b1.Property<DateTime>("CreationTime"),
                                "timestamp without time zone");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(
                                b1.Property<Guid?>("CreatorId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<long>(
                                b1.Property<long>("ExtraInputId"),
                                "bigint");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("FieldName")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<byte>(
                                b1.Property<byte>("FieldType"),
                                "smallint");

                            RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                                b1.Property<bool>("IsHidden"),
                                "boolean");

                            RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                                b1.Property<DateTime?>("LastModificationTime"),
                                "timestamp without time zone");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("ProviderId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("ProviderName")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<long>(
                                b1.Property<long>("SelectedOptionId"),
                                "bigint");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("SelectedOptionValue")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("OrderId", "Id");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderProviderExtraInputs", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("OrderId");
                        });

                    b.OwnsMany("Melteria.Ris.Order.OrderServiceValueObject", "Services", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<int>(
                                    b1.Property<int>("Id")
                                        .ValueGeneratedOnAdd(),
                                    "integer");

                            NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b1.Property<int>("Id"));

                            RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                                b1.Property<bool>("AutoGeneratedClaim"),
                                "boolean");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("BranchId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("BranchName")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("CoveragePlanId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("CoveragePlanName")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                                b1.Property<DateTime?>("EndProcedureDate"),
                                "timestamp without time zone");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("ModalityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("ModalityName")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderServiceId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("ProviderId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("ProviderName")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(
                                b1.Property<Guid?>("ReservationId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("RoomId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("RoomName")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("ServiceId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("ServiceName")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                                b1.Property<bool>("ShowOnWorklist"),
                                "boolean");

                            RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                                b1.Property<DateTime?>("StartProcedureDate"),
                                "timestamp without time zone");

                            RelationalPropertyBuilderExtensions.HasColumnType<byte>(
                                b1.Property<byte>("Status"),
                                "smallint");

                            RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                                b1.Property<bool>("SuspendJobOrder"),
                                "boolean");

                            b1.HasKey("OrderId", "Id");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServiceValueObject", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("OrderId");
                        });

                    b.Navigation("AttachedFiles");

                    b.Navigation("CancellationReason");

                    b.Navigation("MedicalAttachedFiles");

                    b.Navigation("Patient")
                        .IsRequired();

                    b.Navigation("ProviderDocuments");

                    b.Navigation("ProviderExtraInputs");

                    b.Navigation("ReferringPhysician")
                        .IsRequired();

                    b.Navigation("Services");
                });

            modelBuilder.Entity("Melteria.Ris.OrderMoneyEntity", b =>
                {
                    b.HasOne("Melteria.Ris.Order.OrderEntity", "OrderEntity")
                        .WithOne("OrderMoney")
                        .HasForeignKey("Melteria.Ris.OrderMoneyEntity", "OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("OrderEntity");
                });

            modelBuilder.Entity("Melteria.Ris.OrderPaymentEntity", b =>
                {
                    b.HasOne("Melteria.Ris.Order.OrderEntity", "Order")
                        .WithMany("OrderPayments")
                        .HasForeignKey("OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Order");
                });

            modelBuilder.Entity("Melteria.Ris.OrderService.OrderServiceEntity", b =>
                {
                    b.OwnsOne("Melteria.Ris.OrderService.OrderServiceBranchValueObject", "Branch", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderServiceEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("Id"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Name")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("OrderServiceEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                            b1.WithOwner()
                                .HasForeignKey("OrderServiceEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.OrderService.OrderServiceCancellationReasonValueObject", "CancellationReason", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderServiceEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Comment")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("ReasonId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("ReasonText")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("OrderServiceEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                            b1.WithOwner()
                                .HasForeignKey("OrderServiceEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.OrderService.OrderServiceModalityGroupValueObject", "ModalityGroup", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderServiceEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("Id"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Name")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("OrderServiceEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                            b1.WithOwner()
                                .HasForeignKey("OrderServiceEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.OrderService.OrderServiceModalityValueObject", "Modality", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderServiceEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("AeTitle")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("Id"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Name")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("OrderServiceEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                            b1.WithOwner()
                                .HasForeignKey("OrderServiceEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.OrderService.OrderServiceOrderValueObject", "Order", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderServiceEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("OrderCode")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderId"),
                                "uuid");

                            b1.HasKey("OrderServiceEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                            b1.WithOwner()
                                .HasForeignKey("OrderServiceEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.OrderService.OrderServicePatientValueObject", "Patient", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderServiceEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Code")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("Id"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Name")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("OrderServiceEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                            b1.WithOwner()
                                .HasForeignKey("OrderServiceEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.OrderService.OrderServicePerformingPhysicianValueObject", "PerformingPhysician", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderServiceEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("PerformingPhysicianId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("PerformingPhysicianName")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("OrderServiceEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                            b1.WithOwner()
                                .HasForeignKey("OrderServiceEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.OrderService.OrderServiceRoomValueObject", "Room", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderServiceEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("Id"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Name")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("OrderServiceEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                            b1.WithOwner()
                                .HasForeignKey("OrderServiceEntityId");
                        });

                    b.OwnsMany("Melteria.Ris.OrderService.OrderServiceWorklistValueObject", "WorklistItems", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("OrderServiceEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<int>(
                                    b1.Property<int>("Id")
                                        .ValueGeneratedOnAdd(),
                                    "integer");

                            NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b1.Property<int>("Id"));

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                    b1.Property<string>("AccessionNumber")
                                        .IsRequired()
                                        .HasMaxLength(64),
                                    "character varying(64)");
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(
                                b1.Property<Guid?>("AssignedUserId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Comment"),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                                b1.Property<bool>("DeliveredCD"),
                                "boolean");

                            RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                                b1.Property<bool>("DeliveredPrintedFilms"),
                                "boolean");

                            RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                                b1.Property<bool>("DeliveredReport"),
                                "boolean");

                            RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                                b1.Property<int?>("DeliveredTo"),
                                "integer");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("DicomPatientId")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("DicomStudyId")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                                b1.Property<DateTime?>("EndDateTime"),
                                "timestamp without time zone");

                            RelationalPropertyBuilderExtensions.HasColumnType<bool?>(
                                b1.Property<bool?>("IsAssigned"),
                                "boolean");

                            RelationalPropertyBuilderExtensions.HasColumnType<bool?>(
                                b1.Property<bool?>("IsSuspended"),
                                "boolean");

                            RelationalPropertyBuilderExtensions.HasColumnType<byte>(
                                b1.Property<byte>("Laterality"),
                                "smallint");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("ReportFilePath"),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(
                                b1.Property<Guid?>("SecondAssignedUserId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                                b1.Property<DateTime?>("StartDateTime"),
                                "timestamp without time zone");

                            RelationalPropertyBuilderExtensions.HasDefaultValue<byte>(
                                RelationalPropertyBuilderExtensions.HasColumnType<byte>(
                                        b1.Property<byte>("StudyStatus")
                                            .ValueGeneratedOnAdd(),
                                        "smallint"), (byte)5);
                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                    b1.Property<string>("StudyUid")
                                        .IsRequired()
                                        .HasMaxLength(64),
                                    "character varying(64)");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(
                                b1.Property<Guid?>("ThirdAssignedUserId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<byte>(
                                b1.Property<byte>("WorkListItemStatus"),
                                "smallint");

                            b1.HasKey("OrderServiceEntityId", "Id");

                            b1.HasIndex("StudyUid")
                                .IsUnique();

                            b1.HasIndex("AccessionNumber", "StudyUid")
                                .IsUnique();

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServicesWorkListItems", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("OrderServiceEntityId");
                        });

                    b.Navigation("Branch")
                        .IsRequired();

                    b.Navigation("CancellationReason");

                    b.Navigation("Modality")
                        .IsRequired();

                    b.Navigation("ModalityGroup")
                        .IsRequired();

                    b.Navigation("Order")
                        .IsRequired();

                    b.Navigation("Patient")
                        .IsRequired();

                    b.Navigation("PerformingPhysician");

                    b.Navigation("Room")
                        .IsRequired();

                    b.Navigation("WorklistItems");
                });

            modelBuilder.Entity("Melteria.Ris.OrderServiceLineItem", b =>
                {
                    b.HasOne("Melteria.Ris.OrderMoneyEntity", null)
                        .WithMany("OrderServiceLineItems")
                        .HasForeignKey("OrderMoneyEntityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Melteria.Ris.PatientDoseBalance.PatientDoseBalanceEntity", b =>
                {
                    b.HasOne("Melteria.Ris.DoseUnit.DoseUnitEntity", "DoseUnit")
                        .WithMany()
                        .HasForeignKey("DoseUnitId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("DoseUnit");
                });

            modelBuilder.Entity("Melteria.Ris.Reservation.ReservationEntity", b =>
                {
                    b.OwnsOne("Melteria.Ris.Reservation.ReservationBranchValueObject", "Branch", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("ReservationEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasDefaultValue<Guid>(
                                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                        b1.Property<Guid>("Id")
                                            .ValueGeneratedOnAdd(),
                                        "uuid"), new Guid("00000000-0000-0000-0000-000000000000"));
                            RelationalPropertyBuilderExtensions.HasDefaultValue<string>(
                                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                        b1.Property<string>("Name")
                                            .IsRequired()
                                            .ValueGeneratedOnAdd(),
                                        "text"), "");

                            b1.HasKey("ReservationEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisReservations");

                            b1.WithOwner()
                                .HasForeignKey("ReservationEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.Reservation.ReservationCancellationReasonValueObject", "CancellationReason", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("ReservationEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Comment")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("ReasonId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("ReasonText")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("ReservationEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisReservations");

                            b1.WithOwner()
                                .HasForeignKey("ReservationEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.Reservation.ReservationPatientValueObject", "Patient", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("ReservationEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Code")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("Id"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                                b1.Property<bool>("IsVip"),
                                "boolean");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Name")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("ReservationEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisReservations");

                            b1.WithOwner()
                                .HasForeignKey("ReservationEntityId");
                        });

                    b.OwnsOne("Melteria.Ris.Reservation.ReservationReferringPhysicianValueObject", "ReferringPhysician", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("ReservationEntityId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("Id"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Name")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("ReservationEntityId");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisReservations");

                            b1.WithOwner()
                                .HasForeignKey("ReservationEntityId");
                        });

                    b.OwnsMany("Melteria.Ris.Reservation.ReservationProviderDocumentValueObject", "ProviderDocuments", b1 =>
                        {
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("ReservationId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<int>(
                                    b1.Property<int>("Id")
                                        .ValueGeneratedOnAdd(),
                                    "integer");

                            NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b1.Property<int>("Id"));

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("CoveragePlanId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("CoveragePlanName")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Description")
                                    .IsRequired(),
                                "text");

                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(
                                b1.Property<Guid>("DocumentId"),
                                "uuid");

                            RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                                b1.Property<bool>("Required"),
                                "boolean");

                            RelationalPropertyBuilderExtensions.HasColumnType<string>(
                                b1.Property<string>("Text")
                                    .IsRequired(),
                                "text");

                            b1.HasKey("ReservationId", "Id");

                            RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisReservationProviderDocuments", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("ReservationId");
                        });

                    b.Navigation("Branch")
                        .IsRequired();

                    b.Navigation("CancellationReason");

                    b.Navigation("Patient")
                        .IsRequired();

                    b.Navigation("ProviderDocuments");

                    b.Navigation("ReferringPhysician");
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
                    b.Navigation("OrderMoney");

                    b.Navigation("OrderPayments");
                });

            modelBuilder.Entity("Melteria.Ris.OrderMoneyEntity", b =>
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
