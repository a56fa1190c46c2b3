/*
 * Maps one identity document held by an employee to a database row for Entity Framework Core. The
 * row holds the document's number, type, issue and expiry dates, a default flag and an uploaded
 * file. Each row belongs to one EmployeeMaster through EmployeeGuid, and EmployeeGu is the reverse
 * side of that employee's EmployeeProofOfIdentityDocs collection.
 */
using System;
using BlueSky.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace SecuritySystem.Api.Domain
{
    public partial class EmployeeProofOfIdentityDoc : BaseEntity
    {
        /// <summary>
        /// This is non-nullable, so the column is required and every document must point at an
        /// employee.
        /// </summary>
        public Guid EmployeeGuid { get; set; }
        [Column("IDDocNo")]
        [StringLength(100)]
        public string IddocNo { get; set; }
        [Column("IDDocType")]
        [StringLength(10)]
        public string IddocType { get; set; }
        [Column("IDDocFileName")]
        [StringLength(100)]
        public string IddocFileName { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? IssueDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ExpiryDate { get; set; }
        /// <summary>
        /// This is nullable, so a row may leave it unset, and no constraint in this class limits
        /// how many of one employee's documents carry true.
        /// </summary>
        public bool? IsDefault { get; set; }
        public Guid? FileGuid { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? FileUploadTimeUtc { get; set; }
        public int PictureId { get; set; }

        [ForeignKey("EmployeeGuid")]
        [InverseProperty("EmployeeProofOfIdentityDocs")]
        public virtual EmployeeMaster EmployeeGu { get; set; }
    }
}
