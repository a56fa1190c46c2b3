using Microsoft.EntityFrameworkCore.Migrations;
using SecuritySystem.Api.DataProviders;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    public partial class licensetableremove : Migration
    {
        /// <summary>
        /// Empty constructor; Up and Down live in the other partial part.
        /// </summary>
        public licensetableremove()
        {
        }
    }
}
