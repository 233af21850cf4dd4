using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddWorkListItems : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // PostgreSQL truncates identifiers past 63 bytes. This limit makes EF Core shorten
            // generated index and key names so they still fit.
            modelBuilder.HasAnnotation("_Abp_DatabaseProvider", Volo.Abp.EntityFrameworkCore.EfCoreDatabaseProvider.PostgreSql).HasAnnotation("ProductVersion", "8.0.4").HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Identity by default makes every int and bigint identity key allow explicit values on
            // insert, whereas generated always would reject them.
            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            // The sequence feeds the Code column of both RisOrders and RisReservations, so codes
            // are unique across the two tables together rather than per table. The first row
            // inserted into either table gets 1000. If an order takes 1000, the next reservation
            // gets 1001, and a following order gets 1002. Dropping or restarting the sequence
            // makes new codes collide with codes already stored.
            RelationalModelBuilderExtensions.HasSequence(modelBuilder, "CodeSequence")
                .StartsAt(1000L);

            modelBuilder.Entity("AbpEx.GeneralLedger.Account.AccountEntity", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id").ValueGeneratedOnAdd(), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("AccountType"), "integer");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ArabicName").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("Balance"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Code").IsRequired(true), "text");
                // The concurrency stamp is compared on update and delete. If another writer
                // changed it, the statement affects no rows and EF Core throws a concurrency
                // exception.
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp").IsConcurrencyToken(true).IsRequired(true).HasMaxLength(40), "character varying(40)"),
                    "ConcurrencyStamp");
                // The timestamp without time zone type stores no offset. Npgsql rejects DateTime
                // values of Kind Utc for this type unless its legacy timestamp behaviour is
                // switched on.
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"),
                    "CreatorId");
                RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("DefaultType"), "smallint");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"),
                    "DeleterId");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"),
                    "DeletionTime");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("EnglishName").IsRequired(true), "text");
                // ExtraProperties is required text, so an entity with no extra properties must
                // still store a serialized empty value rather than null.
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties").IsRequired(true), "text"),
                    "ExtraProperties");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Identifier").HasMaxLength(120), "character varying(120)");
                // IsDeleted defaults to false in the database. Because false is also the CLR
                // default, a new row is always written as not deleted unless it is explicitly set
                // true.
                RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                    RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted").ValueGeneratedOnAdd(), "boolean"),
                        false),
                    "IsDeleted");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"),
                    "LastModificationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"),
                    "LastModifierId");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("ParentId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"),
                    "TenantId");

                b.HasKey("Id");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "GeneralLedgerAccounts", (string)null);
            });

            modelBuilder.Entity("AbpEx.GeneralLedger.AccountType.AccountTypeEnumEntity", b =>
            {
                // The account type lookup uses a database-assigned int identity.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id").ValueGeneratedOnAdd(), "integer");
                NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn<int>(
                    b.Property<int>("Id"));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name").IsRequired(true), "text");

                b.HasKey("Id");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "GeneralLedgerAccountTypeEnum", (string)null);
            });

            modelBuilder.Entity("AbpEx.GeneralLedger.ChartOfAccount.ChartOfAccountEntity", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id").ValueGeneratedOnAdd(), "uuid");
                // The account ids are stored as a PostgreSQL uuid array in one column, not as a
                // join table. No foreign key checks that each id exists. An empty list is stored
                // as an empty array, since the column is required and cannot be null.
                RelationalPropertyBuilderExtensions.HasColumnType<System.Collections.Generic.List<Guid>>(b.Property<System.Collections.Generic.List<Guid>>("AccountIds").IsRequired(true), "uuid[]");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp").IsConcurrencyToken(true).IsRequired(true).HasMaxLength(40), "character varying(40)"),
                    "ConcurrencyStamp");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"),
                    "CreatorId");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"),
                    "DeleterId");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"),
                    "DeletionTime");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties").IsRequired(true), "text"),
                    "ExtraProperties");
                RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                    RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted").ValueGeneratedOnAdd(), "boolean"),
                        false),
                    "IsDeleted");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"),
                    "LastModificationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"),
                    "LastModifierId");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"),
                    "TenantId");

                b.HasKey("Id");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "GeneralLedgerChartOfAccounts", (string)null);
            });

            modelBuilder.Entity("AbpEx.GeneralLedger.Currency.CurrencyEntity", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id").ValueGeneratedOnAdd(), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Code").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp").IsConcurrencyToken(true).IsRequired(true).HasMaxLength(40), "character varying(40)"),
                    "ConcurrencyStamp");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"),
                    "CreatorId");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"),
                    "DeleterId");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"),
                    "DeletionTime");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Description").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("EntityVersion"), "integer");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("ExchangeRate"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties").IsRequired(true), "text"),
                    "ExtraProperties");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsActive"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDefault"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                    RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted").ValueGeneratedOnAdd(), "boolean"),
                        false),
                    "IsDeleted");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"),
                    "LastModificationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"),
                    "LastModifierId");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"),
                    "TenantId");

                b.HasKey("Id");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "GeneralLedgerCurrencies", (string)null);
            });

            modelBuilder.Entity("AbpEx.GeneralLedger.EnumEntity.AccountDefaultTypeEnumEntity", b =>
            {
                // This lookup's byte Id has no value generation, so seed rows must give each Id
                // explicitly. Its values line up with the smallint DefaultType columns elsewhere,
                // though no foreign key enforces that.
                RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Id"), "smallint");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name").IsRequired(true), "text");

                b.HasKey("Id");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "GeneralLedgerAccountDefaultTypeEnum", (string)null);
            });

            modelBuilder.Entity("AbpEx.GeneralLedger.Journal.JournalEntity", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id").ValueGeneratedOnAdd(), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("AccountId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp").IsConcurrencyToken(true).IsRequired(true).HasMaxLength(40), "character varying(40)"),
                    "ConcurrencyStamp");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"),
                    "CreatorId");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("Credit"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("Debit"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"),
                    "DeleterId");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"),
                    "DeletionTime");
                RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("EntryType"), "smallint");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("ExchangeRate"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties").IsRequired(true), "text"),
                    "ExtraProperties");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("ForeignCurrencyCredit"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("ForeignCurrencyDebit"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                    RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted").ValueGeneratedOnAdd(), "boolean"),
                        false),
                    "IsDeleted");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"),
                    "LastModificationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"),
                    "LastModifierId");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Notes").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("OrderId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("OriginalJournalId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ReferenceId").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("RequestDate"), "timestamp without time zone");
                RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Status"), "smallint");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"),
                    "TenantId");
                RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("TransactionType"), "smallint");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("UserShiftId"), "uuid");

                b.HasKey("Id");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "GeneralLedgerJournals", (string)null);
            });

            modelBuilder.Entity("AbpEx.GeneralLedger.Ledger.LedgerEntity", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id").ValueGeneratedOnAdd(), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Code").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp").IsConcurrencyToken(true).IsRequired(true).HasMaxLength(40), "character varying(40)"),
                    "ConcurrencyStamp");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"),
                    "CreatorId");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("CreditBalance"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("DebitBalance"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"),
                    "DeleterId");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"),
                    "DeletionTime");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties").IsRequired(true), "text"),
                    "ExtraProperties");
                RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                    RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted").ValueGeneratedOnAdd(), "boolean"),
                        false),
                    "IsDeleted");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"),
                    "LastModificationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"),
                    "LastModifierId");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"),
                    "TenantId");

                b.HasKey("Id");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "GeneralLedgerLedgers", (string)null);
            });

            modelBuilder.Entity("Melteria.Ris.Order.OrderEntity", b =>
            {
                // Id is not generated on add, so the application must assign the Guid before
                // insert. EF Core treats an empty Guid as an unset key when tracking.
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ClinicalNotes").IsRequired(true), "text");
                // Code is a text column, but its default is the bigint returned by nextval, which
                // PostgreSQL casts to text on insert. A code such as "1000" therefore sorts as
                // text, so "10000" comes before "9999". The value is generated on add, so the
                // application reads it back after SaveChanges instead of setting it.
                RelationalPropertyBuilderExtensions.HasDefaultValueSql<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Code").IsRequired(true).ValueGeneratedOnAdd(), "text"),
                    "nextval('\"CodeSequence\"')");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Comments").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp").IsConcurrencyToken(true).IsRequired(true).HasMaxLength(40), "character varying(40)"),
                    "ConcurrencyStamp");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"),
                    "CreatorId");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"),
                    "DeleterId");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"),
                    "DeletionTime");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Diagnosis").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties").IsRequired(true), "text"),
                    "ExtraProperties");
                RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                    RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted").ValueGeneratedOnAdd(), "boolean"),
                        false),
                    "IsDeleted");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"),
                    "LastModificationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"),
                    "LastModifierId");
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("OrderDate"), "timestamp without time zone");
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("PatientClass"), "integer");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("PendingApproval"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Priority"), "smallint");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("SkipSMS"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Status"), "smallint");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"),
                    "TenantId");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("UrgentRequest"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("UserShiftId"), "uuid");

                b.HasKey("Id");

                // This index serves queries that filter or sort orders by date.
                b.HasIndex("OrderDate");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrders", (string)null);
            });

            modelBuilder.Entity("Melteria.Ris.OrderMoneyAudit", b =>
            {
                // The audit id is also assigned by the application. OrderMoneyId holds the money
                // row's id without a foreign key, so audit rows survive deletion of that row.
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("ChangeTime"), "timestamp without time zone");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ChangeType").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("EntityType").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("NewValues").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("OldValues").IsRequired(true), "text");
                // OrderMoneyId is required, while UserId is optional for changes made without a
                // signed-in user.
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("OrderMoneyId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ServiceLineItemId"), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("UserId"), "uuid");

                b.HasKey("Id");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrderMoneyAudit", (string)null);
            });

            modelBuilder.Entity("Melteria.Ris.OrderMoneyEntity", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"),
                    "CreatorId");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DiscountComment").IsRequired(true), "text"),
                    "DiscountComment");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DiscountKind").IsRequired(true), "text"),
                    "DiscountKind");
                RelationalPropertyBuilderExtensions.HasColumnName<decimal?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<decimal?>(b.Property<decimal?>("DiscountReferenceAmount"), "numeric"),
                    "DiscountReferenceAmount");
                RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("DiscountValue"), "numeric"),
                    "DiscountValue");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"),
                    "LastModificationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"),
                    "LastModifierId");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("OrderId"), "uuid");
                // The property OrderInsuranceTotalAmount is stored in the column
                // OrderInsuranceTotal. Queries written in SQL must use the column name, and
                // renaming either side breaks the mapping.
                RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderInsuranceTotalAmount"), "numeric"),
                    "OrderInsuranceTotal");
                RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderNetTotal"), "numeric"),
                    "OrderNetTotal");
                // The property OrderPatientNetTotalAmount maps to the column PatientNetTotal,
                // which drops the Order prefix that the other totals keep.
                RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderPatientNetTotalAmount"), "numeric"),
                    "PatientNetTotal");
                // The property OrderPatientTotalAmount maps to the column OrderPatientTotal.
                RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderPatientTotalAmount"), "numeric"),
                    "OrderPatientTotal");
                RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OrderTotalSales"), "numeric"),
                    "OrderTotalSales");
                // The property PaidAmount maps to OrderPaidAmount, and RemainingAmount below maps
                // to OrderRemainingAmount. SQL reports must use the column names.
                RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("PaidAmount"), "numeric"),
                    "OrderPaidAmount");
                RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("RemainingAmount"), "numeric"),
                    "OrderRemainingAmount");
                RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalDiscount"), "numeric"),
                    "TotalDiscount");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("UserShiftId"), "uuid");

                b.HasKey("Id");

                // The unique index on OrderId makes the money row one-to-one with its order. A
                // second money row for the same order fails on insert.
                b.HasIndex("OrderId")
                    .IsUnique();

                RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrderMoney", (string)null);
            });

            modelBuilder.Entity("Melteria.Ris.OrderPaymentEntity", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("Amount"), "numeric"),
                    "Amount");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"),
                    "CreatorId");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"),
                    "DeleterId");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"),
                    "DeletionTime");
                RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                    RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted").ValueGeneratedOnAdd(), "boolean"),
                        false),
                    "IsDeleted");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"),
                    "LastModificationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"),
                    "LastModifierId");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("OrderId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("PaymentMethod"), "smallint");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("UserShiftId"), "uuid");

                b.HasKey("Id");

                b.HasIndex("OrderId");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrderPayments", (string)null);
            });

            modelBuilder.Entity("Melteria.Ris.OrderService.OrderServiceEntity", b =>
            {
                // The order service id is assigned by the application, like the order id.
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("AutoGeneratedClaim"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp").IsConcurrencyToken(true).IsRequired(true).HasMaxLength(40), "character varying(40)"),
                    "ConcurrencyStamp");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("CoveragePlanId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CoveragePlanName").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("CoveragePlanServiceId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"),
                    "CreatorId");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"),
                    "DeleterId");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"),
                    "DeletionTime");
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("EndProcedureDate"), "timestamp without time zone");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties").IsRequired(true), "text"),
                    "ExtraProperties");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsAuthorized"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                    RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted").ValueGeneratedOnAdd(), "boolean"),
                        false),
                    "IsDeleted");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"),
                    "LastModificationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"),
                    "LastModifierId");
                RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("OrderServiceStatus"), "smallint");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("PreAuthorization"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ProviderId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ProviderName").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Quantity"), "integer");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("Refundable"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("RefundablePercentage"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("RequireLTRT"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("RequiredPerformingPhysician"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("ReservationId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ServiceComment"), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ServiceId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ServiceName").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("ShowOnWorklist"), "boolean");
                // Side is a nullable smallint, so a service may have no side. This differs from
                // the non-null Laterality of its worklist items.
                RelationalPropertyBuilderExtensions.HasColumnType<byte?>(b.Property<byte?>("Side"), "smallint");
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("StartProcedureDate"), "timestamp without time zone");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("Stat"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("SuspendJobOrder"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"),
                    "TenantId");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TimeConsumed"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("UserShiftId"), "uuid");

                b.HasKey("Id");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrderServices", (string)null);
            });

            modelBuilder.Entity("Melteria.Ris.OrderServiceLineItem", b =>
            {
                // The line item id is a bigint identity. Identity by default lets an insert supply
                // an explicit value, which can then collide with later generated ones.
                RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>("Id").ValueGeneratedOnAdd(), "bigint");
                NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn<long>(
                    b.Property<long>("Id"));

                RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("NetTotal"), "numeric"),
                    "NetTotal");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("OrderId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("OrderMoneyEntityId"), "uuid");
                // Quantity has a store default of 1 and is marked generated on add. When the CLR
                // value is 0, the int default, EF Core leaves the column out of the INSERT and the
                // database writes 1. A line item saved with Quantity 0 is therefore stored with
                // Quantity 1, and any other value is written as given.
                RelationalPropertyBuilderExtensions.HasDefaultValue<int>(
                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Quantity").ValueGeneratedOnAdd(), "integer"),
                    1);
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ServiceId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalSalesAmount"), "numeric"),
                    "TotalSalesAmount");

                // The complex type is stored as columns of RisOrderServiceLineItem itself, not in
                // a separate table. It is marked required, so a line item cannot be saved without
                // a unit price.
                b.ComplexProperty<System.Collections.Generic.Dictionary<string, object>>("UnitServicePrice", "Melteria.Ris.OrderServiceLineItem.UnitServicePrice#ServicePrice", b1 =>
                    {
                        b1.IsRequired(true);

                        // These discount columns keep their plain names inside the line item
                        // table. Their names only need to be distinct within this table, not from
                        // the same names in RisOrderMoney.
                        RelationalComplexTypePropertyBuilderExtensions.HasColumnName<string>(
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("DiscountComment").IsRequired(true), "text"),
                            "DiscountComment");
                        RelationalComplexTypePropertyBuilderExtensions.HasColumnName<string>(
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("DiscountKind").IsRequired(true), "text"),
                            "DiscountKind");
                        RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal?>(
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal?>(b1.Property<decimal?>("DiscountReferenceAmount"), "numeric"),
                            "DiscountReferenceAmount");
                        RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(b1.Property<decimal>("DiscountValue"), "numeric"),
                            "DiscountValue");
                        // The property is DiscountedPatientAmount but the column is
                        // UnitDiscountedPatientAmount. The Unit prefix keeps these per-unit
                        // amounts apart from the line totals in NetTotal and TotalSalesAmount. A
                        // rename of the property must keep this column name, or existing data is
                        // no longer read.
                        RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(b1.Property<decimal>("DiscountedPatientAmount"), "numeric"),
                            "UnitDiscountedPatientAmount");
                        // The column name differs from the property name. See the Unit prefix rule
                        // above.
                        RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(b1.Property<decimal>("DiscountedTotalAmount"), "numeric"),
                            "UnitDiscountedTotalAmount");
                        // The column name differs from the property name. See the Unit prefix rule
                        // above.
                        RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(b1.Property<decimal>("InsuranceAmount"), "numeric"),
                            "UnitInsuranceAmount");
                        // The column name differs from the property name. See the Unit prefix rule
                        // above.
                        RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(b1.Property<decimal>("PatientAmount"), "numeric"),
                            "UnitPatientAmount");
                        // The column name differs from the property name. See the Unit prefix rule
                        // above.
                        RelationalComplexTypePropertyBuilderExtensions.HasColumnName<decimal>(
                            RelationalComplexTypePropertyBuilderExtensions.HasColumnType<decimal>(b1.Property<decimal>("TotalAmount"), "numeric"),
                            "UnitTotalAmount");
                    });

                b.HasKey("Id");

                // This index supports loading the OrderServiceLineItems collection of a money row
                // and the cascade delete from it.
                b.HasIndex("OrderMoneyEntityId");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "RisOrderServiceLineItem", (string)null);
            });

            modelBuilder.Entity("Melteria.Ris.RefundReasons.PatientRefundReasonsEntity", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                    RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("Amount"), "numeric"),
                    "Amount");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Comment").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp").IsConcurrencyToken(true).IsRequired(true).HasMaxLength(40), "character varying(40)"),
                    "ConcurrencyStamp");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"),
                    "CreatorId");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"),
                    "DeleterId");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"),
                    "DeletionTime");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties").IsRequired(true), "text"),
                    "ExtraProperties");
                RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                    RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted").ValueGeneratedOnAdd(), "boolean"),
                        false),
                    "IsDeleted");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"),
                    "LastModificationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"),
                    "LastModifierId");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("PatientId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("PatientName").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Reason").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ReasonId"), "uuid");

                b.HasKey("Id");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "RisPatientRefundReasons", (string)null);
            });

            modelBuilder.Entity("Melteria.Ris.Reservation.ReservationEntity", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");
                // This uses the same CodeSequence as the order Code. A reservation and an order
                // never receive the same number, and each table sees gaps where the other table
                // took values.
                RelationalPropertyBuilderExtensions.HasDefaultValueSql<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Code").IsRequired(true).ValueGeneratedOnAdd(), "text"),
                    "nextval('\"CodeSequence\"')");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp").IsConcurrencyToken(true).IsRequired(true).HasMaxLength(40), "character varying(40)"),
                    "ConcurrencyStamp");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"),
                    "CreatorId");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"),
                    "DeleterId");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"),
                    "DeletionTime");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties").IsRequired(true), "text"),
                    "ExtraProperties");
                RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                    RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted").ValueGeneratedOnAdd(), "boolean"),
                        false),
                    "IsDeleted");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"),
                    "LastModificationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"),
                    "LastModifierId");
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("ReservationDate"), "timestamp without time zone");
                RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Status"), "smallint");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"),
                    "TenantId");

                b.HasKey("Id");

                // This index serves date lookups on reservations.
                b.HasIndex("ReservationDate");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "RisReservations", (string)null);
            });

            modelBuilder.Entity("Melteria.Ris.Reservation.ReservationServiceEntity", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("CoveragePlanId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CoveragePlanName").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("CoveragePlanServiceId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"),
                    "CreatorId");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"),
                    "DeleterId");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"),
                    "DeletionTime");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("InsurancePrice"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                    RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted").ValueGeneratedOnAdd(), "boolean"),
                        false),
                    "IsDeleted");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"),
                    "LastModificationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"),
                    "LastModifierId");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("PatientPrice"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ProviderId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ProviderName").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("Refundable"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("RefundablePercentage"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("RequiredPerformaingPhyscian"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ReservationId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("RoomId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("RoomName").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("ServiceId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ServiceName").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Status"), "smallint");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TimeConsumed"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalPrice"), "numeric");

                b.HasKey("Id");

                // This index backs the reservation-to-services relationship and the cascade delete
                // from reservations.
                b.HasIndex("ReservationId");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "RisReservationServices", (string)null);
            });

            modelBuilder.Entity("Melteria.Ris.UserShift.UserShiftEntity", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp").IsConcurrencyToken(true).IsRequired(true).HasMaxLength(40), "character varying(40)"),
                    "ConcurrencyStamp");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("CreatorId"), "uuid"),
                    "CreatorId");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("DeleterId"), "uuid"),
                    "DeleterId");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletionTime"), "timestamp without time zone"),
                    "DeletionTime");
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("EndTime"), "timestamp without time zone");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties").IsRequired(true), "text"),
                    "ExtraProperties");
                RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                    RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsDeleted").ValueGeneratedOnAdd(), "boolean"),
                        false),
                    "IsDeleted");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastModificationTime"), "timestamp without time zone"),
                    "LastModificationTime");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("LastModifierId"), "uuid"),
                    "LastModifierId");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("ShiftReportId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("StartTime"), "timestamp without time zone");
                RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Status"), "smallint");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"),
                    "TenantId");
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalAmount"), "numeric");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("UserId"), "uuid");

                b.HasKey("Id");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "RisUserShift", (string)null);
            });

            modelBuilder.Entity("Volo.Abp.AuditLogging.AuditLog", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id").ValueGeneratedOnAdd(), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ApplicationName").HasMaxLength(96), "character varying(96)"),
                    "ApplicationName");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("BrowserInfo").HasMaxLength(512), "character varying(512)"),
                    "BrowserInfo");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ClientId").HasMaxLength(64), "character varying(64)"),
                    "ClientId");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ClientIpAddress").HasMaxLength(64), "character varying(64)"),
                    "ClientIpAddress");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ClientName").HasMaxLength(128), "character varying(128)"),
                    "ClientName");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Comments").HasMaxLength(256), "character varying(256)"),
                    "Comments");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ConcurrencyStamp").IsConcurrencyToken(true).IsRequired(true).HasMaxLength(40), "character varying(40)"),
                    "ConcurrencyStamp");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CorrelationId").HasMaxLength(64), "character varying(64)"),
                    "CorrelationId");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Exceptions"), "text");
                RelationalPropertyBuilderExtensions.HasColumnName<int>(
                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("ExecutionDuration"), "integer"),
                    "ExecutionDuration");
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("ExecutionTime"), "timestamp without time zone");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties").IsRequired(true), "text"),
                    "ExtraProperties");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("HttpMethod").HasMaxLength(16), "character varying(16)"),
                    "HttpMethod");
                RelationalPropertyBuilderExtensions.HasColumnName<int?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("HttpStatusCode"), "integer"),
                    "HttpStatusCode");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("ImpersonatorTenantId"), "uuid"),
                    "ImpersonatorTenantId");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ImpersonatorTenantName").HasMaxLength(64), "character varying(64)"),
                    "ImpersonatorTenantName");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("ImpersonatorUserId"), "uuid"),
                    "ImpersonatorUserId");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ImpersonatorUserName").HasMaxLength(256), "character varying(256)"),
                    "ImpersonatorUserName");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"),
                    "TenantId");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("TenantName").HasMaxLength(64), "character varying(64)"),
                    "TenantName");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Url").HasMaxLength(256), "character varying(256)"),
                    "Url");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("UserId"), "uuid"),
                    "UserId");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UserName").HasMaxLength(256), "character varying(256)"),
                    "UserName");

                b.HasKey("Id");

                // These composite indexes lead with TenantId. They help only queries that filter
                // on the tenant first, then time or user.
                b.HasIndex("TenantId", "ExecutionTime");

                b.HasIndex("TenantId", "UserId", "ExecutionTime");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "AbpAuditLogs", (string)null);
            });

            modelBuilder.Entity("Volo.Abp.AuditLogging.AuditLogAction", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id").ValueGeneratedOnAdd(), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("AuditLogId"), "uuid"),
                    "AuditLogId");
                RelationalPropertyBuilderExtensions.HasColumnName<int>(
                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("ExecutionDuration"), "integer"),
                    "ExecutionDuration");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("ExecutionTime"), "timestamp without time zone"),
                    "ExecutionTime");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties"), "text"),
                    "ExtraProperties");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("MethodName").HasMaxLength(128), "character varying(128)"),
                    "MethodName");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Parameters").HasMaxLength(2000), "character varying(2000)"),
                    "Parameters");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ServiceName").HasMaxLength(256), "character varying(256)"),
                    "ServiceName");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"),
                    "TenantId");

                b.HasKey("Id");

                b.HasIndex("AuditLogId");

                // The column order matters. A query without TenantId and ServiceName cannot use
                // this index to seek on MethodName or ExecutionTime.
                b.HasIndex("TenantId", "ServiceName", "MethodName", "ExecutionTime");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "AbpAuditLogActions", (string)null);
            });

            modelBuilder.Entity("Volo.Abp.AuditLogging.EntityChange", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id").ValueGeneratedOnAdd(), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("AuditLogId"), "uuid"),
                    "AuditLogId");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("ChangeTime"), "timestamp without time zone"),
                    "ChangeTime");
                RelationalPropertyBuilderExtensions.HasColumnName<byte>(
                    RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("ChangeType"), "smallint"),
                    "ChangeType");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("EntityId").HasMaxLength(128), "character varying(128)"),
                    "EntityId");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("EntityTenantId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("EntityTypeFullName").IsRequired(true).HasMaxLength(128), "character varying(128)"),
                    "EntityTypeFullName");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties"), "text"),
                    "ExtraProperties");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"),
                    "TenantId");

                b.HasKey("Id");

                b.HasIndex("AuditLogId");

                b.HasIndex("TenantId", "EntityTypeFullName", "EntityId");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "AbpEntityChanges", (string)null);
            });

            modelBuilder.Entity("Volo.Abp.AuditLogging.EntityPropertyChange", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id").ValueGeneratedOnAdd(), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("EntityChangeId"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("NewValue").HasMaxLength(512), "character varying(512)"),
                    "NewValue");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("OriginalValue").HasMaxLength(512), "character varying(512)"),
                    "OriginalValue");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("PropertyName").IsRequired(true).HasMaxLength(128), "character varying(128)"),
                    "PropertyName");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("PropertyTypeFullName").IsRequired(true).HasMaxLength(64), "character varying(64)"),
                    "PropertyTypeFullName");
                RelationalPropertyBuilderExtensions.HasColumnName<Guid?>(
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>("TenantId"), "uuid"),
                    "TenantId");

                b.HasKey("Id");

                b.HasIndex("EntityChangeId");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "AbpEntityPropertyChanges", (string)null);
            });

            modelBuilder.Entity("Volo.Abp.EntityFrameworkCore.DistributedEvents.IncomingEventRecord", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(b.Property<byte[]>("EventData").IsRequired(true), "bytea");
                // Event names are capped at 256 characters by the column type, and longer names
                // fail on insert.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("EventName").IsRequired(true).HasMaxLength(256), "character varying(256)");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties").IsRequired(true), "text"),
                    "ExtraProperties");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("MessageId").IsRequired(true), "text");
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("Processed"), "boolean");
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("ProcessedTime"), "timestamp without time zone");

                b.HasKey("Id");

                // MessageId is indexed but not unique, so repeated incoming messages are not
                // rejected by the database.
                b.HasIndex("MessageId");

                // Indexing Processed before CreationTime supports fetching unprocessed events in
                // creation order.
                b.HasIndex("Processed", "CreationTime");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "AbpEventInbox", (string)null);
            });

            modelBuilder.Entity("Volo.Abp.EntityFrameworkCore.DistributedEvents.OutgoingEventRecord", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>("Id"), "uuid");
                RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("CreationTime"), "timestamp without time zone"),
                    "CreationTime");
                RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(b.Property<byte[]>("EventData").IsRequired(true), "bytea");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("EventName").IsRequired(true).HasMaxLength(256), "character varying(256)");
                RelationalPropertyBuilderExtensions.HasColumnName<string>(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ExtraProperties").IsRequired(true), "text"),
                    "ExtraProperties");

                b.HasKey("Id");

                // Outgoing events are indexed by creation time only, for reading them in order.
                b.HasIndex("CreationTime");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "AbpEventOutbox", (string)null);
            });

            // A second Entity block for a type adds to the earlier configuration of that type.
            // Here it attaches owned types after all entities have been declared.
            modelBuilder.Entity("AbpEx.GeneralLedger.Account.AccountEntity", b =>
            {
                // The owned currency is stored as extra columns of GeneralLedgerAccounts, keyed by
                // the account id. EF Core names these columns by the navigation and property, for
                // example Currency_CurrencyCode.
                b.OwnsOne("AbpEx.GeneralLedger.Account.AccountCurrencyValueObject", "Currency", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("AccountEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("CurrencyCode").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("CurrencyId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("CurrencyName").IsRequired(true), "text");

                        b1.HasKey("AccountEntityId");

                        // Passing the owner's table name makes this table splitting rather than a
                        // separate table. The account and its currency are read and written as one
                        // row.
                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "GeneralLedgerAccounts");

                        b1.WithOwner()
                            .HasForeignKey("AccountEntityId");
                    });

                // A required owned navigation means every account must carry a currency object
                // when saved.
                b.Navigation("Currency")
                    .IsRequired(true);
            });

            modelBuilder.Entity("AbpEx.GeneralLedger.Ledger.LedgerEntity", b =>
            {
                // Account and Journal both split into GeneralLedgerLedgers. Both have an
                // AccountId, and the navigation prefix keeps them apart as Account_AccountId and
                // Journal_AccountId.
                b.OwnsOne("AbpEx.GeneralLedger.Ledger.LedgerAccountValueObject", "Account", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("LedgerEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("AccountId"), "uuid");
                        // These fields copy the account's data into the ledger row. They are not
                        // linked to GeneralLedgerAccounts by any foreign key, so later changes to
                        // the account do not update them.
                        RelationalPropertyBuilderExtensions.HasColumnType<int>(b1.Property<int>("AccountType"), "integer");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("ArabicName").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b1.Property<decimal>("Balance"), "numeric");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Code").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Currency").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<byte>(b1.Property<byte>("DefaultType"), "smallint");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("EnglishName").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b1.Property<Guid?>("ParentId"), "uuid");

                        b1.HasKey("LedgerEntityId");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "GeneralLedgerLedgers");

                        b1.WithOwner()
                            .HasForeignKey("LedgerEntityId");
                    });

                b.OwnsOne("AbpEx.GeneralLedger.Ledger.LedgerJournalValueObject", "Journal", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("LedgerEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("AccountId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b1.Property<decimal>("Credit"), "numeric");
                        RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b1.Property<decimal>("Debit"), "numeric");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("JournalId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b1.Property<DateTime>("RequestDate"), "timestamp without time zone");

                        b1.HasKey("LedgerEntityId");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "GeneralLedgerLedgers");

                        b1.WithOwner()
                            .HasForeignKey("LedgerEntityId");
                    });

                // Both owned parts are required, so a ledger row always holds an account snapshot
                // and a journal snapshot.
                b.Navigation("Account")
                    .IsRequired(true);

                b.Navigation("Journal")
                    .IsRequired(true);
            });

            modelBuilder.Entity("Melteria.Ris.Order.OrderEntity", b =>
            {
                // The cancellation reason is an optional owned type sharing RisOrders. On orders
                // that were never cancelled its columns hold nulls, even though the CLR properties
                // are marked required.
                b.OwnsOne("Melteria.Ris.Order.OrderCancellationReasonValueObject", "CancellationReason", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Comment").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ReasonId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("ReasonText").IsRequired(true), "text");

                        b1.HasKey("OrderEntityId");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrders");

                        b1.WithOwner()
                            .HasForeignKey("OrderEntityId");
                    });

                // Patient data is copied into the order row. The Id column holds the patient's id
                // but has no foreign key, so patient edits elsewhere do not reach existing orders.
                b.OwnsOne("Melteria.Ris.Order.OrderPatientValueObject", "Patient", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Code").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b1.Property<bool>("IsVip"), "boolean");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name").IsRequired(true), "text");

                        b1.HasKey("OrderEntityId");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrders");

                        b1.WithOwner()
                            .HasForeignKey("OrderEntityId");
                    });

                b.OwnsOne("Melteria.Ris.Order.OrderReferringPhysicianValueObject", "ReferringPhysician", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name").IsRequired(true), "text");

                        b1.HasKey("OrderEntityId");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrders");

                        b1.WithOwner()
                            .HasForeignKey("OrderEntityId");
                    });

                // Each owned collection gets its own table keyed by the order id plus an identity
                // Id. Replacing the collection deletes the old rows and inserts new ones, which
                // gives them new Ids.
                b.OwnsMany("Melteria.Ris.Order.OrderAttachedFileValueObject", "AttachedFiles", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<int>(b1.Property<int>("Id").ValueGeneratedOnAdd(), "integer");
                        NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn<int>(
                            b1.Property<int>("Id"));

                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("FileId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("FileName").IsRequired(true), "text");

                        // The composite key ties each file row to one order. The cascade from the
                        // owner removes the rows when the order is deleted.
                        b1.HasKey("OrderId", "Id");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderAttachedFiles", (string)null);

                        b1.WithOwner()
                            .HasForeignKey("OrderId");
                    });

                b.OwnsMany("Melteria.Ris.Order.OrderMedicalAttachedFileValueObject", "MedicalAttachedFiles", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<int>(b1.Property<int>("Id").ValueGeneratedOnAdd(), "integer");
                        NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn<int>(
                            b1.Property<int>("Id"));

                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("FileId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("FileName").IsRequired(true), "text");

                        b1.HasKey("OrderId", "Id");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderMedicalAttachedFiles", (string)null);

                        b1.WithOwner()
                            .HasForeignKey("OrderId");
                    });

                b.OwnsMany("Melteria.Ris.Order.OrderProviderDocumentValueObject", "ProviderDocuments", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<int>(b1.Property<int>("Id").ValueGeneratedOnAdd(), "integer");
                        NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn<int>(
                            b1.Property<int>("Id"));

                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b1.Property<bool>("Checked"), "boolean");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("CoveragePlanId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("CoveragePlanName").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Description").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("DocumentId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b1.Property<bool>("Required"), "boolean");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Text").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b1.Property<Guid?>("UploadedFileId"), "uuid");
                        // The uploaded file is optional. A document row can exist with Required
                        // set and no uploaded file yet.
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("UploadedFileName"), "text");

                        b1.HasKey("OrderId", "Id");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderProviderDocuments", (string)null);

                        b1.WithOwner()
                            .HasForeignKey("OrderId");
                    });

                // This owned collection uses a bigint identity, unlike the int identities of the
                // other owned collections of the order.
                b.OwnsMany("Melteria.Ris.Order.OrderProviderExtraInputEntity", "ProviderExtraInputs", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<long>(b1.Property<long>("Id").ValueGeneratedOnAdd(), "bigint");
                        NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn<long>(
                            b1.Property<long>("Id"));

                        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b1.Property<DateTime>("CreationTime"), "timestamp without time zone");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b1.Property<Guid?>("CreatorId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<long>(b1.Property<long>("ExtraInputId"), "bigint");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("FieldName").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<byte>(b1.Property<byte>("FieldType"), "smallint");
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b1.Property<bool>("IsHidden"), "boolean");
                        RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b1.Property<DateTime?>("LastModificationTime"), "timestamp without time zone");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ProviderId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("ProviderName").IsRequired(true), "text");
                        // SelectedOptionId is a non-null bigint while SelectedOptionValue is
                        // required text, so every extra input row stores both.
                        RelationalPropertyBuilderExtensions.HasColumnType<long>(b1.Property<long>("SelectedOptionId"), "bigint");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("SelectedOptionValue").IsRequired(true), "text");

                        b1.HasKey("OrderId", "Id");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderProviderExtraInputs", (string)null);

                        b1.WithOwner()
                            .HasForeignKey("OrderId");
                    });

                // The services snapshot is owned by the order and kept in
                // RisOrderServiceValueObject. It is separate from the RisOrderServices entity
                // table. OrderServiceId holds the related id without a foreign key.
                b.OwnsMany("Melteria.Ris.Order.OrderServiceValueObject", "Services", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<int>(b1.Property<int>("Id").ValueGeneratedOnAdd(), "integer");
                        NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn<int>(
                            b1.Property<int>("Id"));

                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b1.Property<bool>("AutoGeneratedClaim"), "boolean");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("BranchId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("BranchName").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("CoveragePlanId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("CoveragePlanName").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ModalityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("ModalityName").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderServiceId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ProviderId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("ProviderName").IsRequired(true), "text");
                        // ReservationId is nullable here as on the order service entity, so a
                        // service may have been ordered without a reservation.
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b1.Property<Guid?>("ReservationId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("RoomId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("RoomName").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ServiceId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("ServiceName").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b1.Property<bool>("ShowOnWorklist"), "boolean");
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b1.Property<bool>("SuspendJobOrder"), "boolean");

                        b1.HasKey("OrderId", "Id");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServiceValueObject", (string)null);

                        b1.WithOwner()
                            .HasForeignKey("OrderId");
                    });

                b.Navigation("AttachedFiles");

                // This navigation is optional, unlike Patient and ReferringPhysician, so an order
                // loads with a null CancellationReason when none is stored.
                b.Navigation("CancellationReason");

                b.Navigation("MedicalAttachedFiles");

                // A required owned patient means an order cannot be saved without patient data.
                b.Navigation("Patient")
                    .IsRequired(true);

                b.Navigation("ProviderDocuments");

                b.Navigation("ProviderExtraInputs");

                // A referring physician is required on every order.
                b.Navigation("ReferringPhysician")
                    .IsRequired(true);

                b.Navigation("Services");
            });

            modelBuilder.Entity("Melteria.Ris.OrderMoneyEntity", b =>
            {
                // This is the one-to-one relationship backed by the unique OrderId index. The
                // foreign key is required and cascades, so deleting an order deletes its money
                // row, and through that row its line items.
                b.HasOne("Melteria.Ris.Order.OrderEntity", "OrderEntity")
                    .WithOne("OrderMoney")
                    .HasForeignKey("Melteria.Ris.OrderMoneyEntity", "OrderId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("OrderEntity");
            });

            modelBuilder.Entity("Melteria.Ris.OrderPaymentEntity", b =>
            {
                // Payments must point to an existing order and are deleted with it. The OrderId
                // index on the payments table serves this lookup.
                b.HasOne("Melteria.Ris.Order.OrderEntity", "Order")
                    .WithMany("OrderPayments")
                    .HasForeignKey("OrderId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Order");
            });

            modelBuilder.Entity("Melteria.Ris.OrderService.OrderServiceEntity", b =>
            {
                // The owned types of the order service are all split into RisOrderServices, each
                // keyed by the service id. Branch, Modality, ModalityGroup, Order and Room are
                // required. CancellationReason and PerformingPhysician may be absent.
                b.OwnsOne("Melteria.Ris.OrderService.OrderServiceBranchValueObject", "Branch", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderServiceEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name").IsRequired(true), "text");

                        b1.HasKey("OrderServiceEntityId");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                        b1.WithOwner()
                            .HasForeignKey("OrderServiceEntityId");
                    });

                b.OwnsOne("Melteria.Ris.OrderService.OrderServiceCancellationReasonValueObject", "CancellationReason", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderServiceEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Comment").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ReasonId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("ReasonText").IsRequired(true), "text");

                        b1.HasKey("OrderServiceEntityId");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                        b1.WithOwner()
                            .HasForeignKey("OrderServiceEntityId");
                    });

                b.OwnsOne("Melteria.Ris.OrderService.OrderServiceModalityGroupValueObject", "ModalityGroup", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderServiceEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name").IsRequired(true), "text");

                        b1.HasKey("OrderServiceEntityId");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                        b1.WithOwner()
                            .HasForeignKey("OrderServiceEntityId");
                    });

                b.OwnsOne("Melteria.Ris.OrderService.OrderServiceModalityValueObject", "Modality", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderServiceEntityId"), "uuid");
                        // AeTitle is required, so every order service must carry a non-null
                        // modality AE title.
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("AeTitle").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name").IsRequired(true), "text");

                        b1.HasKey("OrderServiceEntityId");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                        b1.WithOwner()
                            .HasForeignKey("OrderServiceEntityId");
                    });

                // The owned Order holds a copy of the order code and id with no foreign key.
                // Deleting an order does not remove its services through this link.
                b.OwnsOne("Melteria.Ris.OrderService.OrderServiceOrderValueObject", "Order", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderServiceEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("OrderCode").IsRequired(true), "text");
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
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("PerformingPhysicianName").IsRequired(true), "text");

                        b1.HasKey("OrderServiceEntityId");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                        b1.WithOwner()
                            .HasForeignKey("OrderServiceEntityId");
                    });

                b.OwnsOne("Melteria.Ris.OrderService.OrderServiceRoomValueObject", "Room", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderServiceEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name").IsRequired(true), "text");

                        b1.HasKey("OrderServiceEntityId");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServices");

                        b1.WithOwner()
                            .HasForeignKey("OrderServiceEntityId");
                    });

                // Worklist items are owned by the order service and live in their own table. They
                // are loaded with the owner and have no repository of their own. Removing an item
                // from the collection deletes its row, and deleting the order service deletes all
                // its items.
                b.OwnsMany("Melteria.Ris.OrderService.OrderServiceWorklistValueObject", "WorklistItems", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("OrderServiceEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<int>(b1.Property<int>("Id").ValueGeneratedOnAdd(), "integer");
                        NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn<int>(
                            b1.Property<int>("Id"));

                        // The 64 character limit is enforced by the varchar(64) column type. A
                        // longer accession number is rejected by the database rather than
                        // truncated.
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("AccessionNumber").IsRequired(true).HasMaxLength(64), "character varying(64)");
                        // Start and end times are both optional, so an item that has not begun has
                        // neither. The model does not require the end to follow the start.
                        RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b1.Property<DateTime?>("EndDateTime"), "timestamp without time zone");
                        // Laterality is a non-null smallint, so every worklist item stores a side
                        // value. On the order service, Side is nullable and may be absent.
                        RelationalPropertyBuilderExtensions.HasColumnType<byte>(b1.Property<byte>("Laterality"), "smallint");
                        RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b1.Property<DateTime?>("StartDateTime"), "timestamp without time zone");
                        // StudyUid has the same 64 character cap as AccessionNumber and is
                        // required, so a worklist item cannot be saved without one.
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("StudyUid").IsRequired(true).HasMaxLength(64), "character varying(64)");
                        // The status is stored as a smallint. Changing the underlying numeric
                        // values of its enum changes the meaning of rows already stored.
                        RelationalPropertyBuilderExtensions.HasColumnType<byte>(b1.Property<byte>("WorkListItemStatus"), "smallint");

                        // The key is the owning order service id plus an identity Id. Id values
                        // come from one table-wide identity, so they are unique by themselves, but
                        // EF Core tracks items by the pair.
                        b1.HasKey("OrderServiceEntityId", "Id");

                        // The unique index covers the whole worklist table, not each order
                        // service. Two worklist items anywhere with the same accession number
                        // cannot both be saved, and the second insert fails with a unique
                        // violation.
                        b1.HasIndex("AccessionNumber")
                            .IsUnique();

                        // StudyUid is also unique across the whole table. Reusing a study
                        // identifier for another item, even under a different order service, makes
                        // SaveChanges fail.
                        b1.HasIndex("StudyUid")
                            .IsUnique();

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisOrderServicesWorkListItems", (string)null);

                        b1.WithOwner()
                            .HasForeignKey("OrderServiceEntityId");
                    });

                b.Navigation("Branch")
                    .IsRequired(true);

                b.Navigation("CancellationReason");

                b.Navigation("Modality")
                    .IsRequired(true);

                b.Navigation("ModalityGroup")
                    .IsRequired(true);

                b.Navigation("Order")
                    .IsRequired(true);

                // The performing physician is optional, so a service can exist before one is
                // assigned. RequiredPerformingPhysician on the entity is only a flag and is not
                // enforced by this model.
                b.Navigation("PerformingPhysician");

                b.Navigation("Room")
                    .IsRequired(true);

                b.Navigation("WorklistItems");
            });

            modelBuilder.Entity("Melteria.Ris.OrderServiceLineItem", b =>
            {
                // The foreign key to the money row is nullable and the relationship has no
                // navigation on the line item side. A line item can exist without a money row.
                // When it has one, deleting that money row deletes the line item. The line item's
                // own OrderId column is not part of any relationship here.
                b.HasOne("Melteria.Ris.OrderMoneyEntity", null)
                    .WithMany("OrderServiceLineItems")
                    .HasForeignKey("OrderMoneyEntityId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Melteria.Ris.Reservation.ReservationEntity", b =>
            {
                // Branch is stored as columns of RisReservations. Its Id and Name carry store
                // defaults, so the database fills them when an insert leaves them out. Both are
                // generated on add, so a CLR-default value is not sent and the database default
                // applies instead.
                b.OwnsOne("Melteria.Ris.Reservation.ReservationBranchValueObject", "Branch", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ReservationEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasDefaultValue<Guid>(
                            RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id").ValueGeneratedOnAdd(), "uuid"),
                            new Guid("00000000-0000-0000-0000-000000000000"));
                        RelationalPropertyBuilderExtensions.HasDefaultValue<string>(
                            RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name").IsRequired(true).ValueGeneratedOnAdd(), "text"),
                            "");

                        b1.HasKey("ReservationEntityId");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisReservations");

                        b1.WithOwner()
                            .HasForeignKey("ReservationEntityId");
                    });

                b.OwnsOne("Melteria.Ris.Reservation.ReservationCancellationReasonValueObject", "CancellationReason", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ReservationEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Comment").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ReasonId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("ReasonText").IsRequired(true), "text");

                        b1.HasKey("ReservationEntityId");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisReservations");

                        b1.WithOwner()
                            .HasForeignKey("ReservationEntityId");
                    });

                b.OwnsOne("Melteria.Ris.Reservation.ReservationPatientValueObject", "Patient", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ReservationEntityId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Code").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("Id"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b1.Property<bool>("IsVip"), "boolean");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Name").IsRequired(true), "text");

                        b1.HasKey("ReservationEntityId");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisReservations");

                        b1.WithOwner()
                            .HasForeignKey("ReservationEntityId");
                    });

                b.OwnsMany("Melteria.Ris.Reservation.ReservationProviderDocumentValueObject", "ProviderDocuments", b1 =>
                    {
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("ReservationId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<int>(b1.Property<int>("Id").ValueGeneratedOnAdd(), "integer");
                        NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn<int>(
                            b1.Property<int>("Id"));

                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("CoveragePlanId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("CoveragePlanName").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Description").IsRequired(true), "text");
                        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b1.Property<Guid>("DocumentId"), "uuid");
                        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b1.Property<bool>("Required"), "boolean");
                        RelationalPropertyBuilderExtensions.HasColumnType<string>(b1.Property<string>("Text").IsRequired(true), "text");

                        b1.HasKey("ReservationId", "Id");

                        RelationalEntityTypeBuilderExtensions.ToTable(b1, "RisReservationProviderDocuments", (string)null);

                        b1.WithOwner()
                            .HasForeignKey("ReservationId");
                    });

                b.Navigation("Branch")
                    .IsRequired(true);

                b.Navigation("CancellationReason");

                b.Navigation("Patient")
                    .IsRequired(true);

                b.Navigation("ProviderDocuments");
            });

            modelBuilder.Entity("Melteria.Ris.Reservation.ReservationServiceEntity", b =>
            {
                // The inverse navigation is named ReservationServices. It must match the property
                // on the reservation class exactly, or the model no longer matches.
                b.HasOne("Melteria.Ris.Reservation.ReservationEntity", "Reservation")
                    .WithMany("ReservationServices")
                    .HasForeignKey("ReservationId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Reservation");
            });

            // Actions and entity changes are required children of an audit log and are deleted
            // with it. Property changes are in turn deleted with their entity change, so deleting
            // one audit log removes all three levels.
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

            // These collection navigations are declared after both ends of their relationships
            // exist.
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
                // Same navigation name as configured on the relationship above; both places must
                // stay identical.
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
