/*
 * Creates a set of SQL Server tables for an Entity Framework Core schema: holidays, general
 * definitions, insurance schemes, service site areas and post points, rostering, leave, position
 * changes and wage allowance details. On rollback it drops a longer list of tables. Up adds each
 * table with its primary key and foreign keys in a single CreateTable call. A table referenced
 * inside Up, such as ServiceSiteAreas or ServiceSitePostPoints, is created before the tables that
 * point at it. Down drops the tables holding the foreign keys declared in this file ahead of the
 * tables those keys point at. The nested helper classes set primary and foreign keys on a
 * CreateTableBuilder, either through expression trees built at run time or through a named column
 * class instead of an anonymous column type.
 */
using System;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    /// <inheritdoc />
    public partial class allmigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "HolidayDef_1",
                columns: table => new
                {
                    HolidaySet = table.Column<string>(type: "nvarchar(50)", nullable: false),
                    HolidayDate = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the pair (HolidaySet, HolidayDate), so one date can be listed in
                    // several sets but only once within each set.
                    table.PrimaryKey("PK_HolidayDef_1", x => new { x.HolidaySet, x.HolidayDate });
                });
            migrationBuilder.CreateTable(
                name: "SystemGeneralDef",
                columns: table => new
                {
                    DefineType = table.Column<string>(type: "nvarchar(30)", nullable: false),
                    DefineKey = table.Column<string>(type: "nvarchar(30)", nullable: false)
                },
                constraints: table =>
                {
                    // Both columns form the key, so a DefineKey value only has to be unique within
                    // its DefineType. The same key text can appear under two different types.
                    table.PrimaryKey("PK_SystemGeneralDef", x => new { x.DefineType, x.DefineKey });
                });
            migrationBuilder.CreateTable(
                name: "EmployeeDeparmentPositionDef",
                columns: table => new
                {
                    DeparmentCode = table.Column<string>(type: "nvarchar(20)", nullable: false),
                    PositionCode = table.Column<string>(type: "nvarchar(20)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EmployeeDeparmentPositionDef", x => new { x.DeparmentCode, x.PositionCode });
                    // Cascade means deleting a DepartmentDef row also deletes every position row
                    // here that carries its code. DepartmentDef must already exist with
                    // DepartmentCode as a key when this statement runs, or SQL Server rejects the
                    // constraint.
                    table.ForeignKey(
                        name: "FK_EmployeeDeparmentPositionDef_EmployeeDeparmentDef",
                        column: x => x.DeparmentCode,
                        principalTable: "DepartmentDef",
                        principalColumn: "DepartmentCode",
                        onDelete: ReferentialAction.Cascade);
                });

            // The GUID id column is filled by NEWID() when an insert leaves it out, but it is not
            // part of the primary key. The two timestamp columns are likewise filled by getdate()
            // when omitted.
            migrationBuilder.CreateTable(
                name: "InsuranceSchmemeMaster",
                columns: table => new
                {
                    InsuranceSchmemeMasterId = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "NEWID()"),
                    InsuranceProviderCode = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    InsuranceSchemeNo = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    InsuranceSchemeNoDesc = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    LiabilityCap = table.Column<decimal>(type: "decimal(18,2)", nullable: true),
                    LiabilityExpiryDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CreatedDateTimeUtc = table.Column<DateTime>(type: "datetime2", nullable: true, defaultValueSql: "getdate()"),
                    UpdateDateTimeUtc = table.Column<DateTime>(type: "datetime2", nullable: true, defaultValueSql: "getdate()"),
                    Inactive = table.Column<bool>(type: "bit", nullable: false),
                    UpdateUserId = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    // The key is provider plus scheme number. InsuranceSchemeNo is nvarchar(450)
                    // rather than nvarchar(max) because SQL Server cannot use a max column in an
                    // index key, and 450 characters is 900 bytes.
                    table.PrimaryKey("PK_InsuranceSchmemeMaster_1", x => new { x.InsuranceProviderCode, x.InsuranceSchemeNo });
                    // No onDelete is given, so the EF Core default of NoAction applies: a provider
                    // that still has schemes cannot be deleted until those schemes are removed.
                    table.ForeignKey(
                        name: "FK_InsuranceSchmemeMaster_InsuranceProviderMaster",
                        column: x => x.InsuranceProviderCode,
                        principalTable: "InsuranceProviderMaster",
                        principalColumn: "InsuranceProviderCode");
                });

            migrationBuilder.CreateTable(
                name: "ServiceSiteAreas",
                columns: table => new
                {
                    SiteCode = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    SiteAreaCode = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    SiteAreaName = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDateTimeUtc = table.Column<DateTime>(type: "datetime2", nullable: true, defaultValueSql: "getdate()"),
                    UpdateDateTimeUtc = table.Column<DateTime>(type: "datetime2", nullable: true, defaultValueSql: "getdate()"),
                    Inactive = table.Column<bool>(type: "bit", nullable: false),
                    UpdateUserId = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    // Area codes only need to be unique within one site: site X and site Y may
                    // each have an area "01", since the key is the (SiteCode, SiteAreaCode) pair.
                    table.PrimaryKey("PK_ServiceSiteAreas", x => new { x.SiteCode, x.SiteAreaCode });
                    // With the default NoAction, a site that still has areas cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ServiceSiteAreas_ServiceSiteMaster",
                        column: x => x.SiteCode,
                        principalTable: "ServiceSiteMaster",
                        principalColumn: "SiteCode");
                });

            migrationBuilder.CreateTable(
                name: "ServiceSitePostPoints",
                columns: table => new
                {
                    SiteCode = table.Column<int>(type: "int", nullable: false),
                    SiteAreaCode = table.Column<int>(type: "int", nullable: false),
                    PostPointCode = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The key adds PostPointCode to the area's two columns, so post point numbers
                    // restart under each area.
                    table.PrimaryKey("PK_ServiceSitePostPoints", x => new { x.SiteCode, x.SiteAreaCode, x.PostPointCode });
                    // The two-column foreign key means a post point can only be inserted under an
                    // existing area, and NoAction stops an area from being deleted while post
                    // points still refer to it.
                    table.ForeignKey(
                        name: "FK_ServiceSitePostPoints_ServiceSiteAreas",
                        columns: x => new { x.SiteCode, x.SiteAreaCode },
                        principalTable: "ServiceSiteAreas",
                        principalColumns: new[] { "SiteCode", "SiteAreaCode" },
                        onDelete: ReferentialAction.NoAction);
                });

            // RosterDate is a date with no time part, so the key allows one planning row per
            // employee per calendar day. A second plan for the same day collides on the key.
            migrationBuilder.CreateTable(
                name: "EmployeeRosterPlanning",
                columns: table => new
                {
                    EmployeeGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    RosterDate = table.Column<DateTime>(type: "date", nullable: false),
                    SiteCode = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    SiteAreaCode = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    PostPointCode = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    SClassCode = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    ClassDesc = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    IsComfirmed = table.Column<bool>(type: "bit", nullable: false),
                    HourPerShift = table.Column<double>(type: "float", nullable: true),
                    HoursWorked = table.Column<double>(type: "float", nullable: true),
                    IsCurrentRecord = table.Column<bool>(type: "bit", nullable: false),
                    ValidFromDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ValidToDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    RosterCode = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EmployeeRosterPlanning", x => new { x.EmployeeGuid, x.RosterDate });
                    table.ForeignKey(
                        name: "FK_EmployeeRosterPlanning_EmployeeMaster",
                        column: x => x.EmployeeGuid,
                        principalTable: "EmployeeMaster",
                        principalColumn: "EmployeeGuid");
                    table.ForeignKey(
                        name: "FK_EmployeeRosterPlanning_ScheduleClassDef",
                        column: x => x.SClassCode,
                        principalTable: "ScheduleClassDef",
                        principalColumn: "SClassCode");
                    table.ForeignKey(
                        name: "FK_EmployeeRosterPlanning_ScheduleRosterRules",
                        column: x => x.RosterCode,
                        principalTable: "ScheduleRosterRules",
                        principalColumn: "RosterCode");
                    // The site columns are nullable, and SQL Server checks a multi-column foreign
                    // key only when every column in it is non-null. A row with SiteCode and
                    // SiteAreaCode set but PostPointCode null is checked here and against
                    // ServiceSiteMaster, but not against ServiceSitePostPoints.
                    table.ForeignKey(
                        name: "FK_EmployeeRosterPlanning_ServiceSiteAreas",
                        columns: x => new { x.SiteCode, x.SiteAreaCode },
                        principalTable: "ServiceSiteAreas",
                        principalColumns: new[] { "SiteCode", "SiteAreaCode" });
                    // This single-column key still checks SiteCode on its own, even when the area
                    // or post point is null.
                    table.ForeignKey(
                        name: "FK_EmployeeRosterPlanning_ServiceSiteMaster",
                        column: x => x.SiteCode,
                        principalTable: "ServiceSiteMaster",
                        principalColumn: "SiteCode");
                    table.ForeignKey(
                        name: "FK_EmployeeRosterPlanning_ServiceSitePostPoints",
                        columns: x => new { x.SiteCode, x.SiteAreaCode, x.PostPointCode },
                        principalTable: "ServiceSitePostPoints",
                        principalColumns: new[] { "SiteCode", "SiteAreaCode", "PostPointCode" });
                });

            // SQL Server does not index foreign key columns by itself. These indexes support joins
            // and the check it runs when a referenced ScheduleRosterRules or ScheduleClassDef row
            // is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_EmployeeRosterPlanning_RosterCode",
                table: "EmployeeRosterPlanning",
                column: "RosterCode");

            migrationBuilder.CreateIndex(
                name: "IX_EmployeeRosterPlanning_SClassCode",
                table: "EmployeeRosterPlanning",
                column: "SClassCode");

            // Because SQL Server can seek on the leftmost columns of an index, this three-column
            // index also serves lookups on SiteCode alone or on (SiteCode, SiteAreaCode). The one-
            // and two-column site keys can therefore use it too.
            migrationBuilder.CreateIndex(
                name: "IX_EmployeeRosterPlanning_SiteCode_SiteAreaCode_PostPointCode",
                table: "EmployeeRosterPlanning",
                columns: new[] { "SiteCode", "SiteAreaCode", "PostPointCode" });

            migrationBuilder.CreateTable(
                name: "EmployeeServiceSiteMapping",
                columns: table => new
                {
                    EmployeeGuid = table.Column<Guid>(type: "value_uuid", nullable: false),
                    SiteCode = table.Column<string>(type: "value_character_varying_16", maxLength: 16, nullable: false),
                    SiteAreaCode = table.Column<string>(type: "value_character_varying_16", maxLength: 16, nullable: false),
                    PostPointCode = table.Column<string>(type: "value_character_varying_16", maxLength: 16, nullable: false)
                },
                constraints: table =>
                {
                    // All four columns form the key, so an employee can be mapped to several post
                    // points but to the same site, area and post point only once.
                    table.PrimaryKey("PK_EmployeeServiceSiteMapping", x => new { x.EmployeeGuid, x.SiteCode, x.SiteAreaCode, x.PostPointCode });
                    // Every key on this table is NoAction. Deleting an employee, site, area or
                    // post point fails while a mapping row still refers to it, so mappings must be
                    // removed first.
                    table.ForeignKey(
                        name: "FK_EmployeeServiceSiteMapping_EmployeeMaster",
                        column: x => x.EmployeeGuid,
                        principalTable: "EmployeeMaster",
                        principalColumn: "EmployeeGuid",
                        onDelete: ReferentialAction.NoAction);
                    table.ForeignKey(
                        name: "FK_EmployeeServiceSiteMapping_ServiceSiteAreas",
                        columns: x => new { x.SiteCode, x.SiteAreaCode },
                        principalTable: "ServiceSiteAreas",
                        principalColumns: new[] { "SiteCode", "SiteAreaCode" },
                        onDelete: ReferentialAction.NoAction);
                    table.ForeignKey(
                        name: "FK_EmployeeServiceSiteMapping_ServiceSiteMaster",
                        column: x => x.SiteCode,
                        principalTable: "ServiceSiteMaster",
                        principalColumn: "SiteCode",
                        onDelete: ReferentialAction.NoAction);
                    table.ForeignKey(
                        name: "FK_EmployeeServiceSiteMapping_ServiceSitePostPoints",
                        columns: x => new { x.SiteCode, x.SiteAreaCode, x.PostPointCode },
                        principalTable: "ServiceSitePostPoints",
                        principalColumns: new[] { "SiteCode", "SiteAreaCode", "PostPointCode" },
                        onDelete: ReferentialAction.NoAction);
                });

            migrationBuilder.CreateTable(
               name: "EmployeeLeave",
               columns: table => new
               {
                   EmployeeGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                   LeaveDate = table.Column<DateTime>(type: "datetime", nullable: false),
                   LeaveId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                   LeaveApprovalGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                   LeaveTypeCode = table.Column<string>(type: "nvarchar(50)", nullable: true),
               },
               constraints: table =>
               {
                   // LeaveId is part of the key, which lets one employee hold more than one leave
                   // entry on the same LeaveDate as long as the ids differ.
                   table.PrimaryKey("PK_EmployeeLeave", x => new { x.EmployeeGuid, x.LeaveDate, x.LeaveId });
                   // LeaveApprovalGuid is nullable, and a null value is not checked against the
                   // approval table. A leave row can therefore be stored before any approval row
                   // exists.
                   table.ForeignKey(
                       name: "FK_EmployeeLeave_EmployeeLeaveApproval",
                       column: x => x.LeaveApprovalGuid,
                       principalTable: "EmployeeLeaveApproval",
                       principalColumn: "guid");
                   table.ForeignKey(
                       name: "FK_EmployeeLeave_EmployeeMaster",
                       column: x => x.EmployeeGuid,
                       principalTable: "EmployeeMaster",
                       principalColumn: "EmployeeGuid");
                   table.ForeignKey(
                       name: "FK_NEW_Leave_NEW_LeaveTypeDef",
                       column: x => x.LeaveTypeCode,
                       principalTable: "LeaveTypeDef",
                       principalColumn: "LeaveTypeCode");
               });

            // Id is an identity column starting at 1 and stepping by 1, so rows are numbered 1, 2,
            // 3 in insert order and callers never supply the key.
            migrationBuilder.CreateTable(
                name: "EmployeePositionChanges",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    EmployeeGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DepartmentCode = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    PositionCode = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    FromDepartmentCode = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                    FromPositionCode = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                    ToDepartmentCode = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                    ToPositionCode = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    IsDepartmentChange = table.Column<char>(type: "nchar(1)", nullable: false),
                    contingentMovementGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ApprovalGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EmployeePositionChanges", x => x.Id);
                    // Columns of a composite foreign key are paired by position: DepartmentCode
                    // matches DeparmentCode and PositionCode matches PositionCode in
                    // DepartmentPositionDef.
                    table.ForeignKey(
                        name: "FK_EmployeePositionChanges_DepartmentPositionDef",
                        columns: x => new { x.DepartmentCode, x.PositionCode },
                        principalTable: "DepartmentPositionDef",
                        principalColumns: new[] { "DeparmentCode", "PositionCode" });
                    table.ForeignKey(
                        name: "FK_EmployeePositionChanges_EmployeeMaster",
                        column: x => x.EmployeeGuid,
                        principalTable: "EmployeeMaster",
                        principalColumn: "EmployeeGuid");
                    // ApprovalGuid is nullable, so a position change can be recorded with no
                    // approval. Only non-null values must exist in the approvals table.
                    table.ForeignKey(
                        name: "FK_EmployeePositionChanges_EmployeePositionChangeApprovals",
                        column: x => x.ApprovalGuid,
                        principalTable: "EmployeePositionChangeApprovals",
                        principalColumn: "ApprovalGuid");
                });

            migrationBuilder.CreateTable(
              name: "EmployeeWagesAllowanceDetails",
              columns: table => new
              {
                EmployeeGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                WagesDateCode = table.Column<int>(type: "int", nullable: false),
                RecId = table.Column<long>(type: "bigint", nullable: false),
                AllowanceItemCode = table.Column<int>(type: "int", nullable: false)
              },
              constraints: table =>
              {
                // RecId separates several allowance lines that share one employee and one wage
                // period; the first two key columns repeat across those lines.
                table.PrimaryKey("PK_EmployeeWagesAllowanceDetails", x => new { x.EmployeeGuid, x.WagesDateCode, x.RecId });
                // Cascade: deleting an allowance item definition deletes every detail line that
                // uses that item code.
                table.ForeignKey(
                  name: "FK_EmployeeWagesAllowanceDetails_EmployeeAllowancesDeductionItemDef",
                  column: x => x.AllowanceItemCode,
                  principalTable: "EmployeeAllowancesDeductionItemDef",
                  principalColumn: "ADItemCode",
                  onDelete: ReferentialAction.Cascade);
                // NoAction here means an employee cannot be deleted directly while detail lines
                // still name them.
                table.ForeignKey(
                  name: "FK_EmployeeWagesAllowanceDetails_EmployeeMaster",
                  column: x => x.EmployeeGuid,
                  principalTable: "EmployeeMaster",
                  principalColumn: "EmployeeGuid",
                  onDelete: ReferentialAction.NoAction);
                // Each (EmployeeGuid, WagesDateCode) pair must match a wage master row. Deleting
                // that master row cascades and removes all of its detail lines, for example every
                // RecId under that employee and period.
                table.ForeignKey(
                  name: "FK_EmployeeWagesAllowanceDetails_EmployeeWagesMaster",
                  columns: x => new { x.EmployeeGuid, x.WagesDateCode },
                  principalTable: "EmployeeWagesMaster",
                  principalColumns: new[] { "EmployeeGuid", "WagesDateCode" },
                  onDelete: ReferentialAction.Cascade);
              });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops tables one at a time; each DropTable removes the table's data along with its
            // own keys and indexes. The order places tables that hold foreign keys ahead of the
            // tables they reference, because SQL Server refuses to drop a table that a foreign key
            // still points at.
            migrationBuilder.DropTable(
                name: "EmployeeAccommodation");

            migrationBuilder.DropTable(
                name: "EmployeeAllowances");

            migrationBuilder.DropTable(
                name: "EmployeeAnnualLeaveHistory");

            migrationBuilder.DropTable(
                name: "EmployeeAttendance");

            migrationBuilder.DropTable(
                name: "EmployeeDeductionItems");

            migrationBuilder.DropTable(
                name: "EmployeeDefaultAllowanceDeductionDef");

            migrationBuilder.DropTable(
                name: "EmployeeEducationHistory");

            migrationBuilder.DropTable(
                name: "EmployeeFamilyContacts");

            migrationBuilder.DropTable(
                name: "EmployeeHolidayDayType");

            migrationBuilder.DropTable(
                name: "EmployeeIMs");

            migrationBuilder.DropTable(
                name: "EmployeeInsurances");

            migrationBuilder.DropTable(
                name: "EmployeeLeave");

            migrationBuilder.DropTable(
                name: "EmployeeLicenseCertifications");

            migrationBuilder.DropTable(
                name: "EmployeeOtherDocuments");

            migrationBuilder.DropTable(
                name: "EmployeeOverTimeDetails");

            migrationBuilder.DropTable(
                name: "EmployeePerformanceReviews");

            migrationBuilder.DropTable(
                name: "EmployeePositionChanges");

            migrationBuilder.DropTable(
                name: "EmployeeProofOfIdentityDocs");

            migrationBuilder.DropTable(
                name: "EmployeeRewardPenalty");

            migrationBuilder.DropTable(
                name: "EmployeeRosterPlanning");

            migrationBuilder.DropTable(
                name: "EmployeeSalaryChanges");

            migrationBuilder.DropTable(
                name: "EmployeeServiceSiteMapping");

            migrationBuilder.DropTable(
                name: "EmployeeSkills");

            migrationBuilder.DropTable(
                name: "EmployeeTaxations");

            migrationBuilder.DropTable(
                name: "EmployeeTrannings");

            migrationBuilder.DropTable(
                name: "EmployeeWagesAllowanceDetails");

            migrationBuilder.DropTable(
                name: "EmployeeWagesDeductionDetails");

            migrationBuilder.DropTable(
                name: "EmployeeWorkExperiances");

            migrationBuilder.DropTable(
                name: "HolidayDef");

            migrationBuilder.DropTable(
                name: "InsuranceSchmemeMaster");

            migrationBuilder.DropTable(
                name: "OverTimeCompensationDef");

            migrationBuilder.DropTable(
                name: "Payroll");

            migrationBuilder.DropTable(
                name: "ScheduleRosterSequence");

            migrationBuilder.DropTable(
                name: "ServiceSiteClassDateEmployeeMapping");

            migrationBuilder.DropTable(
                name: "ServiceSiteFloorplanDocList");

            migrationBuilder.DropTable(
                name: "SystemGeneralDef");

            // The definition and approval tables come after the detail tables that referenced
            // them; for example, EmployeeLeaveApproval and LeaveTypeDef are dropped only after
            // EmployeeLeave.
            migrationBuilder.DropTable(
                name: "EmployeeAccommodationDef");

            migrationBuilder.DropTable(
                name: "EmployeeLeaveApproval");

            migrationBuilder.DropTable(
                name: "LeaveTypeDef");

            migrationBuilder.DropTable(
                name: "EmployeeOverTimeApproval");

            migrationBuilder.DropTable(
                name: "DepartmentPositionDef");

            migrationBuilder.DropTable(
                name: "EmployeePositionChangeApprovals");

            migrationBuilder.DropTable(
                name: "EmployeeAllowancesDeductionItemDef");

            migrationBuilder.DropTable(
                name: "EmployeeWagesMaster");

            migrationBuilder.DropTable(
                name: "InsuranceProviderMaster");

            // ServiceSitePostPoints goes before ServiceSiteAreas, which goes before
            // ServiceSiteMaster, following the chain of references created in Up.
            migrationBuilder.DropTable(
                name: "ServiceSitePostPoints");

            migrationBuilder.DropTable(
                name: "DepartmentDef");

            // EmployeeMaster is dropped after the employee tables above whose foreign keys in this
            // file point at it.
            migrationBuilder.DropTable(
                name: "EmployeeMaster");

            migrationBuilder.DropTable(
                name: "ServiceSiteAreas");

            migrationBuilder.DropTable(
                name: "ScheduleRosterRules");

            migrationBuilder.DropTable(
                name: "ServiceSiteMaster");

            migrationBuilder.DropTable(
                name: "ScheduleClassDef");

            migrationBuilder.DropTable(
                name: "EmployeeStatusDef");
        }

        /// <summary>
        /// Sets keys on a CreateTableBuilder whose column type is known only as a generic
        /// parameter. Columns are therefore named as strings and turned into lambdas at run time.
        /// Expression.Property throws ArgumentException if TColumns has no property with the given
        /// name.
        /// </summary>
        private sealed class TableConstraints
        {


            /// <summary>
            /// The key is (OTApplyCode, EmployeeGuid) in that order. The employee key uses the
            /// default NoAction, while deleting an over-time approval cascades to its detail rows
            /// here.
            /// </summary>
            internal void EmployeeOverTimeDetails<TColumns>(CreateTableBuilder<TColumns> table)
            {
                table.PrimaryKey("PK_EmployeeOverTimeDetails", Columns<TColumns>("OTApplyCode", "EmployeeGuid"));
                table.ForeignKey(
                        name: "FK_EmployeeOverTimeDetails_EmployeeMaster",
                        column: Column<TColumns>("EmployeeGuid"),
                        principalTable: "EmployeeMaster",
                        principalColumn: "EmployeeGuid");
                table.ForeignKey(
                        name: "FK_EmployeeOverTimeDetails_EmployeeOverTimeApproval",
                        column: Column<TColumns>("OTApplyCode"),
                        principalTable: "EmployeeOverTimeApproval",
                        principalColumn: "OTApplyCode",
                        onDelete: ReferentialAction.Cascade);
            }

            /// <summary>
            /// Builds the lambda x =&gt; x.name. Column properties are
            /// OperationBuilder&lt;AddColumnOperation&gt;, a reference type, so the body can be
            /// returned as object without a Convert node; a value-type property would make
            /// Expression.Lambda throw.
            /// </summary>
            private static Expression<Func<TColumns, object>> Column<TColumns>(string name)
            {
                var x = Expression.Parameter(typeof(TColumns), "x");
                return Expression.Lambda<Func<TColumns, object>>(Expression.Property(x, name), x);
            }

            /// <summary>
            /// Builds x =&gt; new Tuple(x.first, x.second), a constructor call whose arguments are
            /// the key columns in order, the same shape as x =&gt; new { x.A, x.B }. Both tuple
            /// slots are typed as OperationBuilder&lt;AddColumnOperation&gt;, so Expression.New
            /// throws if either property has another type. For example, Columns("OTApplyCode",
            /// "EmployeeGuid") yields a key on OTApplyCode then EmployeeGuid.
            /// </summary>
            private static Expression<Func<TColumns, object>> Columns<TColumns>(string first, string second)
            {
                var x = Expression.Parameter(typeof(TColumns), "x");
                var columnType = typeof(OperationBuilder<AddColumnOperation>);
                var constructor = typeof(Tuple<,>).MakeGenericType(columnType, columnType).GetConstructor(new[] { columnType, columnType });
                return Expression.Lambda<Func<TColumns, object>>(
                    Expression.New(constructor, Expression.Property(x, first), Expression.Property(x, second)),
                    x);
            }

            /// <summary>
            /// Unlike Columns, this method takes the tuple's type arguments from the two
            /// properties' own types, so it fits whatever type they have. The employeeGuid member
            /// expression is reused as the foreign key body, and both lambdas wrap that same
            /// parameter x, which Expression.Lambda needs so the parameter is bound.
            /// </summary>
            internal void ConfigureEmployeeAnnualLeaveBal<TColumns>(CreateTableBuilder<TColumns> table) {
                var x = Expression.Parameter(typeof(TColumns), "x");
                var employeeGuid = Expression.Property(x, "EmployeeGuid");
                var leaveDate = Expression.Property(x, "LeaveDate");
                var keyType = typeof(Tuple<,>).MakeGenericType(employeeGuid.Type, leaveDate.Type);
                table.PrimaryKey("PK_NEW_EmployeeAnnualLeaveBal",
                    Expression.Lambda<Func<TColumns, object>>(
                        Expression.New(
                            keyType.GetConstructor(new[] { employeeGuid.Type, leaveDate.Type }),
                            employeeGuid,
                            leaveDate),
                        x));
                table.ForeignKey("FK_EmployeeAnnualLeaveHistory_EmployeeMaster",
                    Expression.Lambda<Func<TColumns, object>>(employeeGuid, x),
                    "EmployeeMaster",
                    "EmployeeGuid");
            }
        }

        /// <summary>
        /// A named column class whose six properties let ConfigureSiteClassDateEmployee write typed
        /// lambdas instead of building expressions from strings.
        /// </summary>
        private sealed class SiteClassDateEmployeeColumns
        {
            public OperationBuilder<AddColumnOperation> SiteCode { get; set; }
            public OperationBuilder<AddColumnOperation> SiteAreaCode { get; set; }
            public OperationBuilder<AddColumnOperation> PostPointCode { get; set; }
            public OperationBuilder<AddColumnOperation> SClassCode { get; set; }
            public OperationBuilder<AddColumnOperation> Date { get; set; }
            public OperationBuilder<AddColumnOperation> EmployeeGuid { get; set; }
        }

        private sealed partial class SiteClassDateEmployeeConstraints {
            /// <summary>
            /// The six-column key lets an employee be placed at a given post point, class and date
            /// only once. primaryKeyTable, siteAreaTable and postPointTable are the same builder
            /// object as table, so every constraint lands on this one table. All five foreign keys
            /// use NoAction.
            /// </summary>
            internal void ConfigureSiteClassDateEmployee(CreateTableBuilder<SiteClassDateEmployeeColumns> table) {
                var primaryKeyTable = table;
                primaryKeyTable.PrimaryKey("PK_SiteClassDateEmployee", x => new { x.SiteCode, x.SiteAreaCode, x.PostPointCode, x.SClassCode, x.Date, x.EmployeeGuid});
                table.ForeignKey(
                    name: "FK_ServiceSiteClassDateEmployeeMapping_EmployeeMaster",
                    column: x => x.EmployeeGuid,
                    principalTable: "EmployeeMaster",
                    principalColumn: "EmployeeGuid",
                    onDelete: ReferentialAction.NoAction);
                table.ForeignKey(
                    name: "FK_SiteClassDateEmployee_ScheduleClassDef",
                    column: x => x.SClassCode,
                    principalTable: "ScheduleClassDef",
                    principalColumn: "SClassCode",
                    onDelete: ReferentialAction.NoAction);
                var siteAreaTable = table;
                // The area pair is checked only when both SiteCode and SiteAreaCode are non-null;
                // SiteCode alone is also checked by the next key.
                siteAreaTable.ForeignKey(
                    name: "FK_SiteClassDateEmployee_ServiceSiteAreas",
                    columns: x => new { x.SiteCode, x.SiteAreaCode },
                    principalTable: "ServiceSiteAreas",
                    principalColumns: new[] { "SiteCode", "SiteAreaCode" },
                    onDelete: ReferentialAction.NoAction);
                table.ForeignKey(
                    name: "FK_SiteClassDateEmployee_ServiceSiteMaster",
                    column: x => x.SiteCode,
                    principalTable: "ServiceSiteMaster",
                    principalColumn: "SiteCode",
                    onDelete: ReferentialAction.NoAction);
                var postPointTable = table;
                // The three-column key ties each row to an existing post point under its area.
                // NoAction blocks deleting that post point while rows here still refer to it.
                postPointTable.ForeignKey(
                    name: "FK_SiteClassDateEmployee_ServiceSitePostPoints",
                    columns: x => new { x.SiteCode, x.SiteAreaCode, x.PostPointCode },
                    principalTable: "ServiceSitePostPoints",
                    principalColumns: new[] { "SiteCode", "SiteAreaCode", "PostPointCode" },
                    onDelete: ReferentialAction.NoAction);
            }
        }
    }
}
