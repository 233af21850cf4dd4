/*
 * Creates the PostgreSQL table that stores worklist items belonging to order services, and removes
 * it again on rollback. Each item is one flat row: column prefixes group the procedure fields, the
 * scheduled step, patient information and visit information, followed by creation, modification,
 * deletion, concurrency and extra-property columns. Rows are keyed by their owning order service
 * plus their own Id, are deleted together with that order service, and are indexed so the items of
 * one order service can be read newest first. Down reverses Up by dropping the whole table.
 */
using System;
using System.Collections.Generic;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20250529125109_AddWorkListItems")]
    public partial class AddWorkListItems : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only Id, OrderServiceEntityId, the procedure id, the patient id, CreationTime and
            // IsDeleted are required, so a row can be inserted with every scheduled-step, patient
            // and visit field left null. Most scheduled and performed dates and times are kept as
            // free text rather than timestamps, so the database cannot compare or validate them.
            // StatusChangedDate and PPSEndDateTime are real timestamp with time zone values.
            // Status is stored as a nullable integer. ExtraProperties is a jsonb column mapped
            // from a string-to-object dictionary. Length limits such as 200 for the procedure id
            // or 10 for the modality code are enforced by the column types, so longer values fail
            // on insert.
            migrationBuilder.CreateTable(
                name: "RisOrderServicesWorkListItems",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    OrderServiceEntityId = table.Column<Guid>(type: "uuid", nullable: false),
                    ProcedureWorklistItem_ProcedureId = table.Column<string>(type: "character varying(200)", maxLength: 200, nullable: false),
                    ProcedureWorklistItem_StudyInstanceUid = table.Column<string>(type: "character varying(100)", maxLength: 100, nullable: true),
                    ProcedureWorklistItem_ScheduledStep_AccessionNumber = table.Column<string>(type: "character varying(200)", maxLength: 200, nullable: true),
                    ProcedureWorklistItem_ScheduledStep_AccessionNumberIssuer = table.Column<string>(type: "character varying(200)", maxLength: 200, nullable: true),
                    ProcedureWorklistItem_ScheduledStep_ScheduledProcedureStepId = table.Column<string>(type: "character varying(200)", maxLength: 200, nullable: true),
                    ProcedureWorklistItem_ScheduledStep_ModalityCode = table.Column<string>(type: "character varying(10)", maxLength: 10, nullable: true),
                    ProcedureWorklistItem_ScheduledStep_ModalityName = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    ProcedureWorklistItem_ScheduledStep_SPSStartDate = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_ScheduledStep_SPSStartTime = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_ScheduledStep_ScheduledPerformingPhysician = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    ProcedureWorklistItem_ScheduledStep_ScheduledPerformingPhysicianId = table.Column<Guid>(type: "uuid", nullable: true),
                    ProcedureWorklistItem_ScheduledStep_ScheduledStationAETitle = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    ProcedureWorklistItem_ScheduledStep_ScheduledProcedureStepLocation = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    ProcedureWorklistItem_ScheduledStep_Status = table.Column<int>(type: "integer", nullable: true),
                    ProcedureWorklistItem_ScheduledStep_StatusChangedDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    ProcedureWorklistItem_ScheduledStep_PerformedProcedureStepID = table.Column<string>(type: "character varying(200)", maxLength: 200, nullable: true),
                    ProcedureWorklistItem_ScheduledStep_PPSStartDate = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_ScheduledStep_PPSStartTime = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_ScheduledStep_PerformingPhysician = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    ProcedureWorklistItem_ScheduledStep_PerformingPhysicianId = table.Column<Guid>(type: "uuid", nullable: true),
                    ProcedureWorklistItem_ScheduledStep_PPSEndDate = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_ScheduledStep_PPSEndTime = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_ScheduledStep_PPSEndDateTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    ProcedureWorklistItem_PatientInfo_PatientID = table.Column<string>(type: "text", nullable: false),
                    ProcedureWorklistItem_PatientInfo_IssuerOfPatientID = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_IssuerOfPatientIDQualifiersSequence = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_PatientBirthDate = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_PatientBirthName = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_PatientBirthTime = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_PatientName = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_PatientsAge = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_PatientsBirthTime = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_PatientsContactInformationSequence = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_PatientsMotherBirthName = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_PatientsSex = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_QualityControlSubject = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_ReferencedPatientSequence = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_ResponsiblePerson = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_ResponsiblePersonRole = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_SpecialNeeds = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_PatientInfo_TypeOfPatientID = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_VisitInfo_HospitalServiceorUnitCode = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_VisitInfo_HospitalServices = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_VisitInfo_PatientsInstitutionResidence = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_VisitInfo_PatientState = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_VisitInfo_PreMedication = table.Column<string>(type: "text", nullable: true),
                    ProcedureWorklistItem_VisitInfo_VisitStatusID = table.Column<string>(type: "text", nullable: true),
                    CreationTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CreatorId = table.Column<Guid>(type: "uuid", nullable: true),
                    LastModificationTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    LastModifierId = table.Column<Guid>(type: "uuid", nullable: true),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false),
                    DeleterId = table.Column<Guid>(type: "uuid", nullable: true),
                    DeletionTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "character varying(40)", maxLength: 40, nullable: true),
                    ExtraProperties = table.Column<Dictionary<string, object>>(type: "jsonb", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the pair (OrderServiceEntityId, Id), not Id alone. The database
                    // therefore only requires Id to be unique within one order service, and the
                    // same Id may appear under two different order services. Because
                    // OrderServiceEntityId comes first, the key's index also serves lookups of all
                    // items for one order service.
                    table.PrimaryKey("PK_RisOrderServicesWorkListItems", x => new { x.OrderServiceEntityId, x.Id });
                    // Deleting a row in RisOrderServices removes all of its worklist items in the
                    // same statement. An item can never point at a missing order service, because
                    // OrderServiceEntityId is non-null and must match an existing
                    // RisOrderServices.Id. The trailing ~ shows the generated name was cut to
                    // PostgreSQL's 63-character identifier limit. Any renamed constraint must also
                    // fit within that limit, or PostgreSQL shortens it.
                    table.ForeignKey(
                        name: "FK_RisOrderServicesWorkListItems_RisOrderServices_OrderService~",
                        column: x => x.OrderServiceEntityId,
                        principalTable: "RisOrderServices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // CreationTime is indexed descending after the ascending order-service column, so
            // listing one order service's items newest first can read the index in order without a
            // sort. For example, items created at 10:00, 11:00 and 12:00 under the same order
            // service appear in index order 12:00, 11:00, 10:00. The name is also cut with ~ to
            // fit the identifier limit.
            migrationBuilder.CreateIndex(
                name: "IX_RisOrderServicesWorkListItems_OrderServiceEntityId_CreationT~",
                table: "RisOrderServicesWorkListItems",
                columns: new[] { "OrderServiceEntityId", "CreationTime" },
                descending: new[] { false, true });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its primary key, foreign key and index, so none of
            // them need separate steps. All stored worklist items are lost, and running Up again
            // recreates only an empty table.
            migrationBuilder.DropTable(
                name: "RisOrderServicesWorkListItems");
        }
    }
}
