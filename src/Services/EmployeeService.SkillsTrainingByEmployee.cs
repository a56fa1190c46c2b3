/*
 * Loads the skill records and the training records for one employee Guid, each method building a
 * LINQ query over its own repository joined to the employee repository, projecting matching rows
 * into new EmployeeSkill or EmployeeTranning objects and awaiting ToListAsync. Both methods share
 * the same shape and the ThrowException flag, and keep no state of their own.
 */
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using BlueSky.Service;
using BlueSky.Data;
using BlueSky.Core;
using SecuritySystem.Api.Domain;

namespace SecuritySystem.Api.Services
{
    public partial class EmployeeService: IEmployeeService
    {
        /// <summary>
        /// GET method is employee Skill by guid
        /// </summary>
        public async Task<IList<EmployeeSkill>> GetEmployeeSkillByGuid(Guid employeeGuid, bool ThrowException = false)
        {

            // The inner join keeps a skill row only when some employee row has the same Guid; if
            // two employee rows shared that Guid, each skill row would appear twice.
            var query = from ewe in _employeeSkillRepository.Table
                        join er in _employeeRepository.Table
                           on ewe.EmployeeGuid equals er.EmployeeGuid
                        where ewe.EmployeeGuid == employeeGuid
                        select new EmployeeSkill
                        {
                            // Only fields of the skill row are copied; nothing is read from the
                            // joined employee row.
                            Id = ewe.Id,
                            EmployeeGuid = ewe.EmployeeGuid,
                            SkillType = ewe.SkillType,
                            SkillCode = ewe.SkillCode,
                            SkillName = ewe.SkillName,
                            SkillLevel = ewe.SkillLevel,
                            SkillScore = ewe.SkillScore,
                            Description = ewe.Description,
                        };

            // The query runs against the data store here, when ToListAsync is awaited.
            var result = await query.ToListAsync();

            // The exception is raised only when the result is null and the caller passed
            // ThrowException as true.
            if (result == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.ApplicationError, null, null, "not found."));

            return result;
        }

        /// <summary>
        /// GET method is employee Train by guid
        /// </summary>
        public async Task<IList<EmployeeTranning>> GetEmployeetrainByGuid(Guid employeeGuid, bool ThrowException = false)
        {

            // As with skills, a training row is returned once for each employee row whose Guid
            // matches.
            var query = from ewe in _employeetrainingRepository.Table
                        join er in _employeeRepository.Table
                           on ewe.EmployeeGuid equals er.EmployeeGuid
                        where ewe.EmployeeGuid == employeeGuid
                        select new EmployeeTranning
                        {
                            Id = ewe.Id,
                            EmployeeGuid = ewe.EmployeeGuid,
                            TrainingDate = ewe.TrainingDate,
                            CourseCode = ewe.CourseCode,
                            CourseName = ewe.CourseName,
                            TrainingType = ewe.TrainingType,
                            Cpt = ewe.Cpt,
                            Score = ewe.Score,
                            FullScore = ewe.FullScore,
                            Status = ewe.Status,
                            AttandanceRate = ewe.AttandanceRate,
                            Remarks = ewe.Remarks,
                            FileGuid = ewe.FileGuid,
                            FileUploadDate = ewe.FileUploadDate
                        };

            // Awaiting ToListAsync executes the joined training query.
            var result = await query.ToListAsync();

            if (result == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.ApplicationError, null, null, "not found."));

            // The list is returned as built, with no sorting applied.
            return result;
        }
    }
}
