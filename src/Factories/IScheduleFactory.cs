using System.Collections.Generic;
using System.Threading.Tasks;
using BlueSky.Core;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Models;
using SecuritySystem.Api.Services;

namespace SecuritySystem.Api.Factories
{
    /// <summary>
    /// Represents the schedule model factory
    /// </summary>
    public partial interface IScheduleFactory
    {
        /// <summary>
        /// Prepare Schedule Roster Rule List Model
        /// </summary>
        /// <param name="models">Schedule Roster Rule List Model</param>
        /// <param name="schedulerule">Schedule Roster Rule List</param>
        /// <returns>Schedule Roster Rule List Model</returns>
        Task<ScheduleRosterRuleListModel> PrepareScheduleRoasterRuleListModelAsync(ScheduleRosterRuleListModel models,
            IList<ScheduleRosterRule> schedulerule);

        /// <summary>
        /// Prepare Schedule Roster Rule Update Request Model
        /// </summary>
        /// <param name="schedulerule">ScheduleRosterRule</param>
        /// <param name="model">ScheduleRosterRuleUpdateRequest</param>
        /// <returns>ScheduleRosterRule</returns>
        Task<ScheduleRosterRule> PrepareScheduleRoasterRuleUpdateRequestModelAsync(ScheduleRosterRule schedulerule, ScheduleRosterRuleUpdateRequest model);

        /// <summary>
        /// Prepare Schedule Roster Rule Model
        /// </summary>
        /// <param name="model">ScheduleRosterRuleModel</param>
        /// <param name="schedulerule">ScheduleRosterRule</param>
        /// <returns>ScheduleRosterRuleModel</returns>
        Task<ScheduleRosterRuleModel> PrepareScheduleRoasterRuleModelAsync(ScheduleRosterRuleModel model, ScheduleRosterRule schedulerule);

        /// <summary>
        /// Prepare Schedule Class Def List Model
        /// </summary>
        /// <param name="models">Schedule  Class Def List Model</param>
        /// <param name="scheduleClassDef">Schedule Class Def List</param>
        /// <returns>Schedule Class Def List Model</returns>
        Task<ScheduleClassDefListModel> PrepareScheduleClassDefListModelAsync(ScheduleClassDefListModel models,
            IList<ScheduleClassDef> scheduleClassDef);

        /// <summary>
        /// Prepare Schedule Class Def Update Model
        /// </summary>
        /// <param name="scheduleClassDef">Schedule Class Def</param>
        /// <param name="model">ScheduleClassDefUpdateRequest</param>
        /// <returns>Schedule Class Def</returns>
        Task<ScheduleClassDef> PrepareScheduleClassDefUpdateRequestAsync(ScheduleClassDef scheduleClassDef, ScheduleClassDefUpdateRequest model);

        /// <summary>
        /// Prepare Schedule Class Def Model
        /// </summary>
        /// <param name="model">Schedule Class Def Model</param>
        /// <param name="scheduleClassDef">ScheduleClassDef</param>
        /// <returns>ScheduleClassDefModel</returns>
        Task<ScheduleClassDefModel> PrepareScheduleClassDefModelAsync(ScheduleClassDefModel model, ScheduleClassDef scheduleClassDef);

        /// <summary>
        /// Prepare Schedule Roster sequence List Model
        /// </summary>
        /// <param name="models">ScheduleRosterSequenceListModel</param>
        /// <param name="scheduleRosterSequences">ScheduleRosterSequence</param>
        /// <returns>ScheduleRosterSequenceListModel</returns>
        Task<ScheduleRosterSequenceListModel> PrepareScheduleRosterSequenceListModelAsync(ScheduleRosterSequenceListModel models,
            IList<ScheduleRosterSequence> scheduleRosterSequences);

        /// <summary>
        /// Prepare Schedule Roster sequence Model
        /// </summary>
        /// <param name="model">ScheduleRosterSequenceModel</param>
        /// <param name="scheduleRosterSequences">ScheduleRosterSequence</param>
        /// <returns>ScheduleRosterSequenceModel</returns>
        Task<ScheduleRosterSequenceModel> PrepareScheduleRosterSequenceModelAsync(ScheduleRosterSequenceModel model,
            ScheduleRosterSequence scheduleRosterSequences);

        /// <summary>
        /// Prepare Schedule Roster Sequence Update Request Model
        /// </summary>
        /// <param name="scheduleRosterSequences">ScheduleRosterSequence</param>
        /// <param name="model">ScheduleRosterSequenceUpdateRequest</param>
        /// <returns>ScheduleRosterSequence list</returns>
        Task<IList<ScheduleRosterSequence>> PrepareScheduleRosterSequenceUpdateRequestAsync(IList<ScheduleRosterSequence> scheduleRosterSequences, ScheduleRosterSequenceUpdateRequest model);

        /// <summary>
        /// Prepare Schedule Roster Planning List Model
        /// </summary>
        /// <param name="models">EmployeeRosterPlanningListModel</param>
        /// <param name="rosterPlanning">EmployeeRosterPlanning</param>
        /// <returns>EmployeeRosterPlanningListModel</returns>
        Task<EmployeeRosterPlanningListModel> PrepareEmployeeRosterPlanningListModelAsync(EmployeeRosterPlanningListModel models,
            IList<EmployeeRosterPlanning> rosterPlanning);

        /// <summary>
        /// Prepare Schedule Roster Planning Model
        /// </summary>
        /// <param name="model">EmployeeRosterPlanningModel</param>
        /// <param name="rosterPlanning">EmployeeRosterPlanning</param>
        /// <returns>EmployeeRosterPlanningModel</returns>
        Task<EmployeeRosterPlanningModel> PrepareEmployeeRosterPlanningModelAsync(EmployeeRosterPlanningModel model,
            EmployeeRosterPlanning rosterPlanning);

        /// <summary>
        /// Prepare Employee Roster Planning Update Request
        /// </summary>
        /// <returns>EmployeeRosterPlanning</returns>
        Task<EmployeeRosterPlanning> PrepareEmployeeRosterPlanningUpdateRequestAsync(EmployeeRosterPlanning rosterPlanning,
            EmployeeRosterPlanningUpdateRequest model);

        /// <summary>
        /// Prepare Employee ID Proof Document List Model
        /// </summary>
        /// <param name="models">EmployeeProofOfIdentityDocListModel</param>
        /// <param name="proof">EmployeeProofOfIdentityDoc</param>
        /// <returns>EmployeeProofOfIdentityDocListModel</returns>
        Task<EmployeeProofOfIdentityDocListModel> PrepareEmployeeProofOfIdentityDocListModelAsync(EmployeeProofOfIdentityDocListModel models,
            IList<EmployeeProofOfIdentityDoc> proof);

        /// <summary>
        /// Prepare Employee ID Proof Document Update Request
        /// </summary>
        /// <returns>EmployeeProofOfIdentityDoc</returns>
        Task<EmployeeProofOfIdentityDoc> PrepareEmployeeProofOfIdentityDocFromUpdateModelAsync(EmployeeProofOfIdentityDoc proof,
            EmployeeProofOfIdentityDocUpdateRequest model);

        /// <summary>
        /// Prepare Employee ID Proof Document Model
        /// </summary>
        /// <param name="model">EmployeeProofOfIdentityDocModel</param>
        /// <param name="proof">EmployeeProofOfIdentityDoc</param>
        /// <returns>EmployeeProofOfIdentityDocModel</returns>
        Task<EmployeeProofOfIdentityDocModel> PrepareEmployeeProofOfIdentityDocModelAsync(EmployeeProofOfIdentityDocModel model,
            EmployeeProofOfIdentityDoc proof);
    }
}
