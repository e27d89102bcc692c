/*
 * Builds the sign-in view model on the authorization-code screen and passes it only the event
 * aggregator.
 */
using Caliburn.Micro;
using PelvaTec.App.ServicesWrapper;
using PelvaTec.App.ViewModels.Modals;
using PelvaTec.Core.Interfaces;
using PelvaTec.Service.Contracts;

namespace PelvaTec.App.ViewModels
{
    /// <summary>
    /// The sign-in screen's base: its login is the authorization-code screen's.
    /// </summary>
    public class AuthenticationViewModel : AuthenticationCodeViewModel
    {
        /// <summary>
        /// The nine service and screen arguments are neither stored nor used, so passing null for
        /// them changes nothing in this constructor.
        /// </summary>
        public AuthenticationViewModel(IEventAggregator events, IDialerToServerService dialerToServerService, IAtomService atomService, ISentryService sentryService, IMixpanelService mixpanelService, UpdateViewModel updateViewModel, BackgroundWorker backgroundWorker, ISettingsProvider settingsProvider, IMigrationService migrationService, IFactory authFactory) :
        base(events)
        {

        }
    }
}
