/*
 * Reads one employee's performance reviews and reward/penalty records from the database by
 * employee Guid. Both methods inner-join a record table with the employee table on EmployeeGuid,
 * filter to the given Guid, copy selected columns into new entity objects and load them
 * asynchronously through EF Core. They use only the injected repositories and work context, so
 * neither depends on the other having been called first.
 */
using AutoMapper;
using BlueSky.Core;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using SecuritySystem.Api.Domain;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime;
using System.Threading.Tasks;

namespace SecuritySystem.Api.Services
{
    public partial class EmployeeService : IEmployeeService
    {
        #region 员工绩效考核信息维护

        /// <summary>
        /// 【方法描述】根据员工Guid查询员工绩效考核信息
        /// </summary>
        public virtual async Task<IList<EmployeePerformanceReview>> GetEmployeePerformanceReviewByGuidAsync(Guid employeeGuid,
         bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            // The inner join drops any review whose EmployeeGuid has no employee row, and if two
            // employee rows shared one Guid, each review would come back twice; the joined
            // employee is not used in the projection.
            var EmployeePerformanceReviewsQq = from ewe in _employeeperformancereviewRepository.Table
                                               join er in _employeeRepository.Table
                                                 on ewe.EmployeeGuid equals er.EmployeeGuid
                                               where ewe.EmployeeGuid == employeeGuid
                                               select new { ewe, er };
            // The projection and ToListAsync run as one database query; properties not listed here
            // keep their default values, and no match gives an empty list.
            var EmployeePerformanceReviews = await EmployeePerformanceReviewsQq.Select(q => new EmployeePerformanceReview
            {
                Id = q.ewe.Id,
                EmployeeGuid = q.ewe.EmployeeGuid,
                ReviewDate = q.ewe.ReviewDate,
                JobKnowledge = q.ewe.JobKnowledge,
                WorkQuality = q.ewe.WorkQuality,
                Attendance = q.ewe.Attendance,
                ClientRating = q.ewe.ClientRating,
                Supervisor = q.ewe.Supervisor,
                Comments = q.ewe.Comments,
                PictureId = q.ewe.PictureId,
            }).ToListAsync();
            if (EmployeePerformanceReviews == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DetailNotFound, moduleName: "not found."));
            return EmployeePerformanceReviews;
        }

        #endregion

        #region 员工奖惩信息维护

        /// <summary>
        /// 【方法描述】根据员工Guid查询员工奖惩信息
        /// </summary>
        public virtual async Task<IList<EmployeeRewardPenalty>> selectEmployeeRewardPenaltiesByEmployeeId(Guid employeeGuid, bool ThrowException = false)
        {
            // Same join and filter as the review query, so a record with no matching employee row
            // is left out.
            var EmployeeRewardPenaltiesQq = from ewe in _employeerewardpenaltyRepository.Table
                                            join er in _employeeRepository.Table
                                              on ewe.EmployeeGuid equals er.EmployeeGuid
                                            where ewe.EmployeeGuid == employeeGuid
                                            select new { ewe, er };
            // Both amounts, the file Guid and the upload time are copied as stored, so a caller
            // reads RpType to tell a reward from a penalty.
            var EmployeeRewardPenalties = await EmployeeRewardPenaltiesQq.Select(q => new EmployeeRewardPenalty
            {
                Id = q.ewe.Id,
                EmployeeGuid = q.ewe.EmployeeGuid,
                EffectiveDate = q.ewe.EffectiveDate,
                RpType = q.ewe.RpType,
                Reason = q.ewe.Reason,
                RewardAmount = q.ewe.RewardAmount,
                PenaltyAmount = q.ewe.PenaltyAmount,
                Supervisor = q.ewe.Supervisor,
                SupervisorAssessment = q.ewe.SupervisorAssessment,
                FileGuid = q.ewe.FileGuid,
                FileUploadTime = q.ewe.FileUploadTime,
                PictureId = q.ewe.PictureId,
            }).ToListAsync();
            if (EmployeeRewardPenalties == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DetailNotFound, moduleName: "not found."));
            return EmployeeRewardPenalties;
        }

        #endregion
    }
}
