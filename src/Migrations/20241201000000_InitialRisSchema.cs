/*
 * Builds the whole RIS PostgreSQL schema in one step and can remove it again. Up first creates the
 * shared CodeSequence, then the ABP audit-log and event inbox and outbox tables, then the RIS
 * order, reservation and money tables, and adds indexes last. Each principal table is created
 * before any table whose foreign key points at it. Down drops the same thirteen tables in reverse
 * dependency order, and drops the sequence only after every table whose Code default calls it. The
 * DbContext and Migration attributes bind this class to RisDbContext and record it under its ID in
 * the EF migrations history.
 */
using System;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20241201000000_InitialRisSchema")]
    public partial class InitialRisSchema : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Created before any table because the Code defaults on RisOrders and RisReservations
            // call nextval on it, and PostgreSQL rejects a default that names a sequence that does
            // not exist yet. The start of 1000 matches AddCodeSequence, so model and database
            // agree. One sequence serves both tables, so codes are unique across orders and
            // reservations but not consecutive within either: an order inserted first takes 1000,
            // a reservation next takes 1001, and the following order takes 1002.
            migrationBuilder.CreateSequence(
                name: "CodeSequence",
                startValue: 1000L);

            // ABP's audit trail, one row per audited call, with its actions and entity changes in
            // the tables that reference it below. ExtraProperties and ConcurrencyStamp are NOT
            // NULL, so every insert must supply them. The other descriptive columns may be null
            // but are capped at the lengths given, so a longer value makes the insert fail rather
            // than being cut.
            migrationBuilder.CreateTable(
                name: "AbpAuditLogs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    ApplicationName = table.Column<string>(type: "character varying(96)", maxLength: 96, nullable: true),
                    BrowserInfo = table.Column<string>(type: "character varying(512)", maxLength: 512, nullable: true),
                    ClientId = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    ClientIpAddress = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    ClientName = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    Comments = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "character varying(40)", maxLength: 40, nullable: false),
                    CorrelationId = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    Exceptions = table.Column<string>(type: "text", nullable: true),
                    ExecutionDuration = table.Column<int>(type: "integer", nullable: false),
                    ExecutionTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    ExtraProperties = table.Column<string>(type: "text", nullable: false),
                    HttpMethod = table.Column<string>(type: "character varying(16)", maxLength: 16, nullable: true),
                    HttpStatusCode = table.Column<int>(type: "integer", nullable: true),
                    ImpersonatorTenantId = table.Column<Guid>(type: "uuid", nullable: true),
                    ImpersonatorTenantName = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    ImpersonatorUserId = table.Column<Guid>(type: "uuid", nullable: true),
                    ImpersonatorUserName = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    TenantId = table.Column<Guid>(type: "uuid", nullable: true),
                    TenantName = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    Url = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    UserId = table.Column<Guid>(type: "uuid", nullable: true),
                    UserName = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true)
                },
                constraints: table =>
                {
                    // Id is a uuid with no database default, so the application must assign it
                    // before the insert.
                    table.PrimaryKey("PK_AbpAuditLogs", x => x.Id);
                });

            // Inbox for distributed events received by this service. EventData holds the payload
            // as raw bytes and EventName is required up to 256 characters. Processed marks a row
            // once handled, and ProcessedTime stays null until then.
            migrationBuilder.CreateTable(
                name: "AbpEventInbox",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    CreationTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    EventData = table.Column<byte[]>(type: "bytea", nullable: false),
                    EventName = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: false),
                    ExtraProperties = table.Column<string>(type: "text", nullable: false),
                    MessageId = table.Column<string>(type: "text", nullable: false),
                    Processed = table.Column<bool>(type: "boolean", nullable: false),
                    ProcessedTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    // MessageId is covered only by a plain, non-unique index further down, so the
                    // table itself accepts two rows with the same MessageId.
                    table.PrimaryKey("PK_AbpEventInbox", x => x.Id);
                });

            // Outbox for events this service publishes, kept in the same database as the entity
            // tables. It holds only name, payload, creation time and extra properties, with no
            // processed flag, unlike the inbox.
            migrationBuilder.CreateTable(
                name: "AbpEventOutbox",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    CreationTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    EventData = table.Column<byte[]>(type: "bytea", nullable: false),
                    EventName = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: false),
                    ExtraProperties = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AbpEventOutbox", x => x.Id);
                });

            // Orders. Code is text but is filled by nextval when an insert omits it; PostgreSQL
            // converts the bigint to text on assignment, so a row taking sequence value 1000
            // stores "1000". Patient_* and ReferringPhysician_* are those values flattened into
            // the order's own row, all NOT NULL, so both must be present on every order. Priority
            // and Status are byte properties kept as smallint, since PostgreSQL has no one-byte
            // integer. IsDeleted defaults to false, so a row inserted without it counts as not
            // deleted until a soft delete sets it along with DeletionTime and DeleterId.
            migrationBuilder.CreateTable(
                name: "RisOrders",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    ClinicalNotes = table.Column<string>(type: "text", nullable: false),
                    Code = table.Column<string>(type: "text", nullable: false, defaultValueSql: "nextval('\"CodeSequence\"')"),
                    Comments = table.Column<string>(type: "text", nullable: false),
                    ConcurrencyStamp = table.Column<string>(type: "character varying(40)", maxLength: 40, nullable: false),
                    CreationTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    CreatorId = table.Column<Guid>(type: "uuid", nullable: true),
                    DeleterId = table.Column<Guid>(type: "uuid", nullable: true),
                    DeletionTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    Diagnosis = table.Column<string>(type: "text", nullable: false),
                    ExtraProperties = table.Column<string>(type: "text", nullable: false),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false),
                    LastModificationTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    LastModifierId = table.Column<Guid>(type: "uuid", nullable: true),
                    OrderDate = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    PatientClass = table.Column<int>(type: "integer", nullable: false),
                    PendingApproval = table.Column<bool>(type: "boolean", nullable: false),
                    Priority = table.Column<byte>(type: "smallint", nullable: false),
                    SkipSMS = table.Column<bool>(type: "boolean", nullable: false),
                    Status = table.Column<byte>(type: "smallint", nullable: false),
                    TenantId = table.Column<Guid>(type: "uuid", nullable: true),
                    UrgentRequest = table.Column<bool>(type: "boolean", nullable: false),
                    Patient_Id = table.Column<Guid>(type: "uuid", nullable: false),
                    Patient_Name = table.Column<string>(type: "text", nullable: false),
                    ReferringPhysician_Id = table.Column<Guid>(type: "uuid", nullable: false),
                    ReferringPhysician_Name = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // Only a primary key is declared; the order's services, money and snapshot
                    // rows live in other tables.
                    table.PrimaryKey("PK_RisOrders", x => x.Id);
                });

            // Ordered services, one row per service. Order_OrderId and Order_OrderCode copy the
            // order's id and code into the row. No foreign key is declared on them, so the
            // database neither checks them against RisOrders nor cascades from it.
            // PerformingPhysician_* is the only nullable prefixed group, so a service may not have
            // a performing physician yet, while Branch, Modality and Room are required. The
            // discount columns and ServiceComment may be null, while the price columns and
            // AmountDue are required numerics.
            migrationBuilder.CreateTable(
                name: "RisOrderServices",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    AmountDue = table.Column<decimal>(type: "numeric", nullable: false),
                    ConcurrencyStamp = table.Column<string>(type: "character varying(40)", maxLength: 40, nullable: false),
                    CoveragePlanId = table.Column<Guid>(type: "uuid", nullable: false),
                    CoveragePlanName = table.Column<string>(type: "text", nullable: false),
                    CoveragePlanServiceId = table.Column<Guid>(type: "uuid", nullable: false),
                    CreationTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    CreatorId = table.Column<Guid>(type: "uuid", nullable: true),
                    DeleterId = table.Column<Guid>(type: "uuid", nullable: true),
                    DeletionTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    DiscountComment = table.Column<string>(type: "text", nullable: true),
                    DiscountPercentage = table.Column<decimal>(type: "numeric", nullable: true),
                    DiscountValue = table.Column<decimal>(type: "numeric", nullable: true),
                    ExtraProperties = table.Column<string>(type: "text", nullable: false),
                    InsurancePrice = table.Column<decimal>(type: "numeric", nullable: false),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false),
                    LastModificationTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    LastModifierId = table.Column<Guid>(type: "uuid", nullable: true),
                    OrderServiceStatus = table.Column<byte>(type: "smallint", nullable: false),
                    PatientPrice = table.Column<decimal>(type: "numeric", nullable: false),
                    PreAuthorization = table.Column<bool>(type: "boolean", nullable: false),
                    ProviderId = table.Column<Guid>(type: "uuid", nullable: false),
                    ProviderName = table.Column<string>(type: "text", nullable: false),
                    RequiredPerformingPhysician = table.Column<bool>(type: "boolean", nullable: false),
                    ReservationId = table.Column<Guid>(type: "uuid", nullable: true),
                    ServiceComment = table.Column<string>(type: "text", nullable: true),
                    ServiceId = table.Column<Guid>(type: "uuid", nullable: false),
                    ServiceName = table.Column<string>(type: "text", nullable: false),
                    Stat = table.Column<bool>(type: "boolean", nullable: false),
                    TenantId = table.Column<Guid>(type: "uuid", nullable: true),
                    TotalPrice = table.Column<decimal>(type: "numeric", nullable: false),
                    Branch_Id = table.Column<Guid>(type: "uuid", nullable: false),
                    Branch_Name = table.Column<string>(type: "text", nullable: false),
                    Modality_Id = table.Column<Guid>(type: "uuid", nullable: false),
                    Modality_Name = table.Column<string>(type: "text", nullable: false),
                    Order_OrderCode = table.Column<string>(type: "text", nullable: false),
                    Order_OrderId = table.Column<Guid>(type: "uuid", nullable: false),
                    PerformingPhysician_PerformingPhysicianId = table.Column<Guid>(type: "uuid", nullable: true),
                    PerformingPhysician_PerformingPhysicianName = table.Column<string>(type: "text", nullable: true),
                    Room_Id = table.Column<Guid>(type: "uuid", nullable: false),
                    Room_Name = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RisOrderServices", x => x.Id);
                });

            // Reservations, which draw Code from the same CodeSequence as orders. Patient_* and
            // Room_* are flattened into the row and required. The reservation's services live in
            // RisReservationServices, which is created later because its foreign key needs this
            // table to exist first.
            migrationBuilder.CreateTable(
                name: "RisReservations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    Code = table.Column<string>(type: "text", nullable: false, defaultValueSql: "nextval('\"CodeSequence\"')"),
                    ConcurrencyStamp = table.Column<string>(type: "character varying(40)", maxLength: 40, nullable: false),
                    CreationTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    CreatorId = table.Column<Guid>(type: "uuid", nullable: true),
                    DeleterId = table.Column<Guid>(type: "uuid", nullable: true),
                    DeletionTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    ExtraProperties = table.Column<string>(type: "text", nullable: false),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false),
                    LastModificationTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    LastModifierId = table.Column<Guid>(type: "uuid", nullable: true),
                    ReservationDate = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Status = table.Column<byte>(type: "smallint", nullable: false),
                    TenantId = table.Column<Guid>(type: "uuid", nullable: true),
                    Patient_Id = table.Column<Guid>(type: "uuid", nullable: false),
                    Patient_Name = table.Column<string>(type: "text", nullable: false),
                    Room_Id = table.Column<Guid>(type: "uuid", nullable: false),
                    Room_Name = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RisReservations", x => x.Id);
                });

            // Actions executed within one audited call. AuditLogId names the owning audit log, and
            // Parameters is capped at 2000 characters. Here ExtraProperties may be null, unlike on
            // AbpAuditLogs.
            migrationBuilder.CreateTable(
                name: "AbpAuditLogActions",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    AuditLogId = table.Column<Guid>(type: "uuid", nullable: false),
                    ExecutionDuration = table.Column<int>(type: "integer", nullable: false),
                    ExecutionTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    ExtraProperties = table.Column<string>(type: "text", nullable: true),
                    MethodName = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    Parameters = table.Column<string>(type: "character varying(2000)", maxLength: 2000, nullable: true),
                    ServiceName = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    TenantId = table.Column<Guid>(type: "uuid", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AbpAuditLogActions", x => x.Id);
                    // With cascade, deleting an audit-log row deletes its actions in the same
                    // statement, so no action row outlives its log.
                    table.ForeignKey(
                        name: "FK_AbpAuditLogActions_AbpAuditLogs_AuditLogId",
                        column: x => x.AuditLogId,
                        principalTable: "AbpAuditLogs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Entity changes captured within an audited call. ChangeType is a byte kept as
            // smallint. EntityTypeFullName is the only required descriptive column, capped at 128
            // characters. EntityId is a string of up to 128 characters, so keys of any type can be
            // recorded.
            migrationBuilder.CreateTable(
                name: "AbpEntityChanges",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    AuditLogId = table.Column<Guid>(type: "uuid", nullable: false),
                    ChangeTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    ChangeType = table.Column<byte>(type: "smallint", nullable: false),
                    EntityId = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    EntityTenantId = table.Column<Guid>(type: "uuid", nullable: true),
                    EntityTypeFullName = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: false),
                    ExtraProperties = table.Column<string>(type: "text", nullable: true),
                    TenantId = table.Column<Guid>(type: "uuid", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AbpEntityChanges", x => x.Id);
                    // Removing an audit log removes its entity changes here, and through the
                    // cascade on AbpEntityPropertyChanges their property changes too, so one
                    // delete clears three levels.
                    table.ForeignKey(
                        name: "FK_AbpEntityChanges_AbpAuditLogs_AuditLogId",
                        column: x => x.AuditLogId,
                        principalTable: "AbpAuditLogs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // A collection of service snapshots kept per order in its own table. The key is the
            // pair of OrderEntityId and an Id that the database generates as an identity integer.
            // OrderEntityId is the column bound to RisOrders, while OrderId is a separate plain
            // column with no constraint.
            migrationBuilder.CreateTable(
                name: "OrderServiceValueObject",
                columns: table => new
                {
                    OrderEntityId = table.Column<Guid>(type: "uuid", nullable: false),
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    BranchId = table.Column<Guid>(type: "uuid", nullable: false),
                    BranchName = table.Column<string>(type: "text", nullable: false),
                    ModalityId = table.Column<Guid>(type: "uuid", nullable: false),
                    ModalityName = table.Column<string>(type: "text", nullable: false),
                    OrderId = table.Column<Guid>(type: "uuid", nullable: false),
                    OrderServiceId = table.Column<Guid>(type: "uuid", nullable: false),
                    ReservationId = table.Column<Guid>(type: "uuid", nullable: true),
                    RoomId = table.Column<Guid>(type: "uuid", nullable: false),
                    RoomName = table.Column<string>(type: "text", nullable: false),
                    ServiceId = table.Column<Guid>(type: "uuid", nullable: false),
                    ServiceName = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // Because OrderEntityId leads the composite key, the key's index also serves
                    // lookups of all entries of one order, so no separate OrderEntityId index is
                    // created below.
                    table.PrimaryKey("PK_OrderServiceValueObject", x => new { x.OrderEntityId, x.Id });
                    // Deleting an order row removes all of its snapshot entries. A soft delete of
                    // the order is an update, so it leaves them in place.
                    table.ForeignKey(
                        name: "FK_OrderServiceValueObject_RisOrders_OrderEntityId",
                        column: x => x.OrderEntityId,
                        principalTable: "RisOrders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Money summary of an order. Id is the row key and OrderId a separate required column
            // with no foreign key declared. The discount is kept as a text DiscountKind, a
            // DiscountValue and an optional DiscountReferenceAmount. All totals are numeric
            // without precision or scale, so PostgreSQL stores each decimal exactly as given
            // instead of rounding it to a fixed scale. Unlike orders, this table has no
            // ConcurrencyStamp, ExtraProperties or TenantId column.
            migrationBuilder.CreateTable(
                name: "RisOrderMoney",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    OrderId = table.Column<Guid>(type: "uuid", nullable: false),
                    CreationTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    CreatorId = table.Column<Guid>(type: "uuid", nullable: true),
                    DeleterId = table.Column<Guid>(type: "uuid", nullable: true),
                    DeletionTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    DiscountComment = table.Column<string>(type: "text", nullable: false),
                    DiscountKind = table.Column<string>(type: "text", nullable: false),
                    DiscountReferenceAmount = table.Column<decimal>(type: "numeric", nullable: true),
                    DiscountValue = table.Column<decimal>(type: "numeric", nullable: false),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false),
                    LastModificationTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    LastModifierId = table.Column<Guid>(type: "uuid", nullable: true),
                    OrderInsuranceTotal = table.Column<decimal>(type: "numeric", nullable: false),
                    OrderNetTotal = table.Column<decimal>(type: "numeric", nullable: false),
                    PatientNetTotal = table.Column<decimal>(type: "numeric", nullable: false),
                    OrderPatientTotal = table.Column<decimal>(type: "numeric", nullable: false),
                    OrderTotalSales = table.Column<decimal>(type: "numeric", nullable: false),
                    TotalDiscount = table.Column<decimal>(type: "numeric", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RisOrderMoney", x => x.Id);
                });

            // Services booked on a reservation. The required ReservationId references
            // RisReservations, so a service row can only be inserted once its reservation exists.
            migrationBuilder.CreateTable(
                name: "RisReservationServices",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    ReservationId = table.Column<Guid>(type: "uuid", nullable: false),
                    CoveragePlanId = table.Column<Guid>(type: "uuid", nullable: false),
                    CoveragePlanName = table.Column<string>(type: "text", nullable: false),
                    CoveragePlanServiceId = table.Column<Guid>(type: "uuid", nullable: false),
                    CreationTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    CreatorId = table.Column<Guid>(type: "uuid", nullable: true),
                    DeleterId = table.Column<Guid>(type: "uuid", nullable: true),
                    DeletionTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    InsurancePrice = table.Column<decimal>(type: "numeric", nullable: false),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false),
                    LastModificationTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    LastModifierId = table.Column<Guid>(type: "uuid", nullable: true),
                    PatientPrice = table.Column<decimal>(type: "numeric", nullable: false),
                    ProviderId = table.Column<Guid>(type: "uuid", nullable: false),
                    ProviderName = table.Column<string>(type: "text", nullable: false),
                    RequiredPerformaingPhyscian = table.Column<bool>(type: "boolean", nullable: false),
                    ServiceId = table.Column<Guid>(type: "uuid", nullable: false),
                    ServiceName = table.Column<string>(type: "text", nullable: false),
                    Status = table.Column<byte>(type: "smallint", nullable: false),
                    TotalPrice = table.Column<decimal>(type: "numeric", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RisReservationServices", x => x.Id);
                    // Cascade removes a reservation's service rows when the reservation row itself
                    // is deleted; a soft delete, being an update, does not trigger it.
                    table.ForeignKey(
                        name: "FK_RisReservationServices_RisReservations_ReservationId",
                        column: x => x.ReservationId,
                        principalTable: "RisReservations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Old and new value of each changed property, stored as strings capped at 512
            // characters; PropertyTypeFullName allows only 64, and a longer value fails the
            // insert.
            migrationBuilder.CreateTable(
                name: "AbpEntityPropertyChanges",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    EntityChangeId = table.Column<Guid>(type: "uuid", nullable: false),
                    NewValue = table.Column<string>(type: "character varying(512)", maxLength: 512, nullable: true),
                    OriginalValue = table.Column<string>(type: "character varying(512)", maxLength: 512, nullable: true),
                    PropertyName = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: false),
                    PropertyTypeFullName = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: false),
                    TenantId = table.Column<Guid>(type: "uuid", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AbpEntityPropertyChanges", x => x.Id);
                    // This cascade chains from AbpEntityChanges, which itself cascades from
                    // AbpAuditLogs.
                    table.ForeignKey(
                        name: "FK_AbpEntityPropertyChanges_AbpEntityChanges_EntityChangeId",
                        column: x => x.EntityChangeId,
                        principalTable: "AbpEntityChanges",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Money lines per ordered service. Id is an identity integer rather than a uuid, so
            // the database assigns it on insert and EF Core reads the value back. Quantity
            // defaults to 1, so a row inserted without it counts one unit. The Unit* columns hold
            // per-unit amounts beside the row-level NetTotal and TotalSalesAmount, and the
            // discount uses the same kind, value and optional reference amount shape as
            // RisOrderMoney.
            migrationBuilder.CreateTable(
                name: "RisOrderServiceLineItem",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    NetTotal = table.Column<decimal>(type: "numeric", nullable: false),
                    OrderId = table.Column<Guid>(type: "uuid", nullable: false),
                    Quantity = table.Column<int>(type: "integer", nullable: false, defaultValue: 1),
                    ServiceId = table.Column<Guid>(type: "uuid", nullable: false),
                    TotalSalesAmount = table.Column<decimal>(type: "numeric", nullable: false),
                    DiscountComment = table.Column<string>(type: "text", nullable: false),
                    DiscountKind = table.Column<string>(type: "text", nullable: false),
                    DiscountReferenceAmount = table.Column<decimal>(type: "numeric", nullable: true),
                    DiscountValue = table.Column<decimal>(type: "numeric", nullable: false),
                    UnitDiscountedPatientAmount = table.Column<decimal>(type: "numeric", nullable: false),
                    UnitDiscountedTotalAmount = table.Column<decimal>(type: "numeric", nullable: false),
                    UnitInsuranceAmount = table.Column<decimal>(type: "numeric", nullable: false),
                    UnitPatientAmount = table.Column<decimal>(type: "numeric", nullable: false),
                    UnitTotalAmount = table.Column<decimal>(type: "numeric", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RisOrderServiceLineItem", x => x.Id);
                    // OrderId here points at RisOrderMoney.Id, not at RisOrders, so these lines
                    // belong to a money summary, and deleting that summary row deletes its lines.
                    table.ForeignKey(
                        name: "FK_RisOrderServiceLineItem_RisOrderMoney_OrderId",
                        column: x => x.OrderId,
                        principalTable: "RisOrderMoney",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // This index and the later ones on AuditLogId, EntityChangeId, OrderId and
            // ReservationId exist because PostgreSQL does not index a foreign-key column on its
            // own. They let cascades and parent-to-child joins avoid a full scan of the child
            // table.
            migrationBuilder.CreateIndex(
                name: "IX_AbpAuditLogActions_AuditLogId",
                table: "AbpAuditLogActions",
                column: "AuditLogId");

            // PostgreSQL identifiers are limited to 63 characters. The full name would be 67 (IX_
            // 3, AbpAuditLogActions 18, _TenantId 9, _ServiceName 12, _MethodName 11,
            // _ExecutionTime 14), so it is cut to 62 characters plus the tilde. A later migration
            // that renames or drops this index must use the shortened name exactly.
            migrationBuilder.CreateIndex(
                name: "IX_AbpAuditLogActions_TenantId_ServiceName_MethodName_Executio~",
                table: "AbpAuditLogActions",
                columns: new[] { "TenantId", "ServiceName", "MethodName", "ExecutionTime" });

            // Both audit-log indexes lead with TenantId, so they serve best the queries that fix
            // the tenant first and then filter by time, or by user and then time.
            migrationBuilder.CreateIndex(
                name: "IX_AbpAuditLogs_TenantId_ExecutionTime",
                table: "AbpAuditLogs",
                columns: new[] { "TenantId", "ExecutionTime" });

            migrationBuilder.CreateIndex(
                name: "IX_AbpAuditLogs_TenantId_UserId_ExecutionTime",
                table: "AbpAuditLogs",
                columns: new[] { "TenantId", "UserId", "ExecutionTime" });

            migrationBuilder.CreateIndex(
                name: "IX_AbpEntityChanges_AuditLogId",
                table: "AbpEntityChanges",
                column: "AuditLogId");

            // Finds the change history of one entity, searching by tenant, then type name, then id
            // in that column order.
            migrationBuilder.CreateIndex(
                name: "IX_AbpEntityChanges_TenantId_EntityTypeFullName_EntityId",
                table: "AbpEntityChanges",
                columns: new[] { "TenantId", "EntityTypeFullName", "EntityId" });

            migrationBuilder.CreateIndex(
                name: "IX_AbpEntityPropertyChanges_EntityChangeId",
                table: "AbpEntityPropertyChanges",
                column: "EntityChangeId");

            // Lets a lookup by MessageId seek instead of scanning the inbox; being non-unique, it
            // does not reject a repeated message.
            migrationBuilder.CreateIndex(
                name: "IX_AbpEventInbox_MessageId",
                table: "AbpEventInbox",
                column: "MessageId");

            // Processed comes first and CreationTime second, so the unprocessed rows can be read
            // in arrival order from one contiguous index range.
            migrationBuilder.CreateIndex(
                name: "IX_AbpEventInbox_Processed_CreationTime",
                table: "AbpEventInbox",
                columns: new[] { "Processed", "CreationTime" });

            // Lets the outbox be read oldest first by following the index instead of sorting the
            // whole table.
            migrationBuilder.CreateIndex(
                name: "IX_AbpEventOutbox_CreationTime",
                table: "AbpEventOutbox",
                column: "CreationTime");

            // Supports range queries on OrderDate, such as all orders of one day, without a full
            // scan.
            migrationBuilder.CreateIndex(
                name: "IX_RisOrders_OrderDate",
                table: "RisOrders",
                column: "OrderDate");

            migrationBuilder.CreateIndex(
                name: "IX_RisOrderServiceLineItem_OrderId",
                table: "RisOrderServiceLineItem",
                column: "OrderId");

            // Supports range queries on ReservationDate in the same way as the OrderDate index
            // does for orders.
            migrationBuilder.CreateIndex(
                name: "IX_RisReservations_ReservationDate",
                table: "RisReservations",
                column: "ReservationDate");

            migrationBuilder.CreateIndex(
                name: "IX_RisReservationServices_ReservationId",
                table: "RisReservationServices",
                column: "ReservationId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dependents go first: each table is dropped before any table its foreign key
            // references, since PostgreSQL refuses to drop a table that a constraint still points
            // at. Tables without foreign keys, such as the two event tables, could sit anywhere in
            // this order.
            migrationBuilder.DropTable(
                name: "AbpAuditLogActions");

            migrationBuilder.DropTable(
                name: "AbpEntityPropertyChanges");

            migrationBuilder.DropTable(
                name: "AbpEventInbox");

            migrationBuilder.DropTable(
                name: "AbpEventOutbox");

            migrationBuilder.DropTable(
                name: "OrderServiceValueObject");

            migrationBuilder.DropTable(
                name: "RisOrderServiceLineItem");

            migrationBuilder.DropTable(
                name: "RisOrderServices");

            migrationBuilder.DropTable(
                name: "RisReservationServices");

            // Dropped only after AbpEntityPropertyChanges, whose foreign key references it.
            migrationBuilder.DropTable(
                name: "AbpEntityChanges");

            // Dropped after RisOrderServiceLineItem, whose OrderId references it.
            migrationBuilder.DropTable(
                name: "RisOrderMoney");

            // Dropped after RisReservationServices, whose ReservationId references it.
            migrationBuilder.DropTable(
                name: "RisReservations");

            // Dropped after both AbpAuditLogActions and AbpEntityChanges, which reference it.
            migrationBuilder.DropTable(
                name: "AbpAuditLogs");

            // Dropped after OrderServiceValueObject, whose OrderEntityId references it.
            migrationBuilder.DropTable(
                name: "RisOrders");

            // Dropped last because the Code defaults of RisOrders and RisReservations depend on
            // it, and PostgreSQL will not drop the sequence while those columns still exist.
            migrationBuilder.DropSequence(
                name: "CodeSequence");
        }
    }
}
