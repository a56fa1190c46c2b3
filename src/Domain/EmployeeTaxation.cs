/*
 * Holds one taxation item keyed by its code, with a name and a payment amount.
 */
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    public partial class EmployeeTaxation : BaseCustomKeyEntity
    {
        [Key]
        [StringLength(10)]
        public string TaxationCode { get; set; }
        [Column(TypeName = "varchar(50)")]
        public string TaxationItemName { get; set; }
        /// <summary>
        /// The decimal(18,2) type keeps two digits after the point and up to sixteen before it.
        /// </summary>
        [Column(TypeName = "decimal(18,2)")]
        public decimal TaxationPaymentAmount { get; set; }
    }
}
