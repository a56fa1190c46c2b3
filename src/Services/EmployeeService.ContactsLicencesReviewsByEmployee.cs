/*
 * Loads three kinds of per-employee detail records (family contacts, licences or certifications,
 * and performance reviews) by employee Guid. Each method builds a query that joins the detail
 * table to the employee master table, so it returns only rows whose employee exists. Each row is
 * copied into a new entity, and the list is read asynchronously. If ThrowException is true and the
 * list comes back null, the method raises an AppException built from the work context as not
 * found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BlueSky.Core;
using SecuritySystem.Api.Domain;

namespace SecuritySystem.Api.Services
{
    public partial class EmployeeService : IEmployeeService
    {
        /// <summary>
        /// A caller that must treat absence as an error passes ThrowException as true; by default
        /// the method returns whatever list the query produced.
        /// </summary>
        public virtual async Task<IList<EmployeeFamilyContact>> GetEmployeeFamilyContactByEmployeeGuidAsync(Guid employeeGuid, bool ThrowException = false)
        {
            // The join only filters, since nothing from the employee row is selected; a second
            // employee row with the same Guid would return each contact twice. No orderby is
            // applied, so DisplayOrder is copied but does not sort the result.
            var query = (from ewe in _employeefamilycontactRepository.Table
                        join er in _employeeRepository.Table on ewe.EmployeeGuid equals er.EmployeeGuid
                        where ewe.EmployeeGuid == employeeGuid
                         select new EmployeeFamilyContact
                         {
                             Id = ewe.Id,
                             EmployeeGuid = ewe.EmployeeGuid,
                             ContactName = ewe.ContactName,
                             Tel = ewe.Tel,
                             Mobile = ewe.Mobile,
                             Email = ewe.Email,
                             Relationship = ewe.Relationship,
                             DisplayOrder = ewe.DisplayOrder
                         });
            // The query runs against the repository here, not when it is built above.
            var items = await query.ToListAsync();
            // An employee with no contacts yields an empty, non-null list, so this check does not
            // throw and the empty list is returned.
            if (items == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, null, null, "not found."));
            }

            return items;
        }

        public virtual async Task<IList<EmployeeLicenseCertification>> GetEmployeeLicenseCertificationByEmployeeGuidAsync(Guid employeeGuid, bool ThrowException = false)
        {
            // The projection copies the attachment fields PictureId, FileGuid and
            // FileUploadTimeUtc with the certificate data, so callers can find the uploaded file
            // from this list.
            var query = (from ewe in _employeeLicenseCertificateRepository.Table
                        join er in _employeeRepository.Table on ewe.EmployeeGuid equals er.EmployeeGuid
                        where ewe.EmployeeGuid == employeeGuid
                        select new EmployeeLicenseCertification
                         {
                             // Properties not assigned here keep their default values on the new
                             // instances.
                             Id = ewe.Id,
                             EmployeeGuid = ewe.EmployeeGuid,
                             CertType = ewe.CertType,
                             CertName = ewe.CertName,
                             CountryCode = ewe.CountryCode,
                             IssueDate = ewe.IssueDate,
                             ExpiryDate = ewe.ExpiryDate,
                             IssueOrganization = ewe.IssueOrganization,
                             PictureId = ewe.PictureId,
                             FileGuid = ewe.FileGuid,
                             FileUploadTimeUtc = ewe.FileUploadTimeUtc,
                             Remarks = ewe.Remarks
                         });
            var items = await query.ToListAsync();
            if (items == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, null, null, "not found."));
            }

            return items;
        }

        /// <summary>
        /// Returns every performance review for the employee that has a matching master record,
        /// with no filter on ReviewDate.
        /// </summary>
        public virtual async Task<IList<EmployeePerformanceReview>> GetEmployeePerformanceReviewByEmployeeGuidAsync(Guid employeeGuid, bool ThrowException = false)
        {
            // The join to the employee table works as in the other two lookups, dropping reviews
            // whose employee row is absent.
            var query = (from ewe in _employeeperformancereviewRepository.Table
                        join er in _employeeRepository.Table on ewe.EmployeeGuid equals er.EmployeeGuid
                        where ewe.EmployeeGuid == employeeGuid
                         select new EmployeePerformanceReview
                         {
                             Id = ewe.Id,
                             EmployeeGuid = ewe.EmployeeGuid,
                             ClientRating = ewe.ClientRating,
                             Supervisor = ewe.Supervisor,
                             ReviewDate = ewe.ReviewDate,
                             Comments = ewe.Comments
                         });
            var items = await query.ToListAsync();
            if (items == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, null, null, nameof(EmployeeFamilyContact) + " not found."));
            }

            return items;
        }
    }
}
