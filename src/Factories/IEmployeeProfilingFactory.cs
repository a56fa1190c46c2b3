/*
 * Declares asynchronous mapping between employee, staff search, address, country and
 * identity-document domain objects and their API models. Most methods take a model instance plus
 * its source and return the model type, so callers pass an instance and use the returned value.
 */
using AutoMapper;
using AutoMapper.Internal;
using BlueSky.Core;
using BlueSky.Core.Infrastructure;
using BlueSky.Service.Models.CommonData;
using LinqToDB;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Models.Employees;
using Microsoft.EntityFrameworkCore;
using System;

namespace SecuritySystem.Api.Factories
{
    public interface IEmployeeProfilingFactory
    {
        Task<EmployeeListModel> PrepareEmployeeListModelAsync(EmployeeListModel models,
              IList<EmployeeMaster> employees);

        /// <summary>
        /// This method maps the other way, applying an update request model onto an EmployeeMaster
        /// and returning the entity.
        /// </summary>
        Task<EmployeeMaster> PrepareEmployeeFromUpdateModelAsync(EmployeeMaster employee, EmployeeUpdateRequestModel model);

        Task<EmployeeModel> PrepareEmployeeNewModelAsync(EmployeeModel model, EmployeeMaster employee);

        Task<EmployeeSearchListModel> PrepareEmployeeSearchListModelAsync(EmployeeSearchListModel models,
      IList<EmployeeSearch> employees);

        Task<EmployeeSearchModel> PrepareEmployeeSearchModelAsync(EmployeeSearchModel model, EmployeeSearch employee);

        Task<StaffSearchListModel> PrepareStaffSearchListModelAsync(StaffSearchListModel models,
      IList<StaffSearch> employees);

        Task<StaffSearchModel> PrepareStaffSearchModelAsync(StaffSearchModel model, StaffSearch employee);

        Task<EmployeeModel> PrepareEmployeeModelAsync(EmployeeModel model, EmployeeMaster employee);

        /// <summary>
        /// These three take keys rather than domain objects: an int address id, three string codes,
        /// or an employee Guid.
        /// </summary>
        Task<AddressNewModel> PrepareAddressModelAsync(AddressNewModel model, int AddressId);

        Task<CountryStateCountyModel> PrepareCountryModelAsync(CountryStateCountyModel model, string CountryCode, string StateProvinceCode, string CountyCode);

        Task<EmployeeProofOfIdentityDocModel> PreparProofModelAsync(EmployeeProofOfIdentityDocModel model, Guid employeeGuid);
    }
}
