#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    public partial class allmigration : Migration
    {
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
                postPointTable.ForeignKey(
                    name: "FK_SiteClassDateEmployee_ServiceSitePostPoints",
                    columns: x => new { x.PostPointCode, x.SiteCode, x.SiteAreaCode },
                    principalTable: "ServiceSitePostPoints",
                    principalColumns: new[] { "SiteCode", "SiteAreaCode", "PostPointCode" },
                    onDelete: ReferentialAction.NoAction);
            }
        }
    }
}
