using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    /// <inheritdoc />
    public partial class allmigration : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables are dropped one at a time in the order listed. SQL Server refuses to drop a
            // table while a foreign key in another table still points at it. So the order matters:
            // a table must come after every table that references it. When adding a table to the
            // matching setup step, drop it here before anything it references.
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

            // From here on the tables are ones that earlier drops may have referenced. Moving any
            // of them above a table that refers to them makes the rollback fail at that statement.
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

            // The wage, insurance-provider and post-point tables stay until their detail and
            // mapping tables above are gone.
            migrationBuilder.DropTable(
                name: "EmployeeWagesMaster");

            migrationBuilder.DropTable(
                name: "InsuranceProviderMaster");

            migrationBuilder.DropTable(
                name: "ServiceSitePostPoints");

            migrationBuilder.DropTable(
                name: "DepartmentDef");

            // EmployeeMaster is dropped late because most of the employee tables above may hold
            // keys into it. Dropping it earlier would be rejected while any of those remain.
            migrationBuilder.DropTable(
                name: "EmployeeMaster");

            migrationBuilder.DropTable(
                name: "ServiceSiteAreas");

            migrationBuilder.DropTable(
                name: "ScheduleRosterRules");

            // The site tables are removed from the most detailed down to ServiceSiteMaster, so
            // areas and post points go before the site itself.
            migrationBuilder.DropTable(
                name: "ServiceSiteMaster");

            migrationBuilder.DropTable(
                name: "ScheduleClassDef");

            // EmployeeStatusDef comes last because it can only go once nothing else still refers
            // to it.
            migrationBuilder.DropTable(
                name: "EmployeeStatusDef");
        }
    }
}
