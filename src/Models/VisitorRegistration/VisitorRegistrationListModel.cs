/*
 * Pages visitor registrations as a record on BasePageableModel and starts its list empty; record
 * equality compares that list by reference, not by contents.
 */
using BlueSky.Core;

namespace SecuritySystem.Api.Models.VisitorRegistration
{
    public record VisitorRegistrationListModel : BasePageableModel
    {
        private IList<VisitorRegistrationModel> _visitorRegistrations;

        public IList<VisitorRegistrationModel> VisitorRegistrations
        {
            get => _visitorRegistrations;
            set => _visitorRegistrations = value;
        }

        public VisitorRegistrationListModel()
        {
            VisitorRegistrations = new List<VisitorRegistrationModel>();
        }
    }
}
