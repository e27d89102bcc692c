/*
 * Adds two button actions to the shared authentication view model: one starts login through the
 * inherited FusionAuthLogin, and the other opens an account-creation store page in the browser,
 * with the link built by Common.GenerateLink. Construction and login behaviour come from
 * AuthenticationViewModel.
 */
using System.Windows;
using System.Windows.Threading;
using Caliburn.Micro;
using PelvaTec.App.Events;
using PelvaTec.App.Helper;
using PelvaTec.App.ServicesWrapper;
using PelvaTec.App.ViewModels.Modals;
using PelvaTec.App.ViewModels.SignUp;
using PelvaTec.Core.Interfaces;
using PelvaTec.Entity;
using PelvaTec.Entity.Common;
using PelvaTec.Entity.DialerService;
using PelvaTec.Entity.TrackingService;
using PelvaTec.Service.Contracts;
using Properties = PelvaTec.App.Properties.Settings;

namespace PelvaTec.App.ViewModels
{
    public class AuthViewModel : AuthenticationViewModel
    {
        /// <summary>
        /// Passes every injected service unchanged to the base class; this class keeps no state of
        /// its own.
        /// </summary>
        public AuthViewModel(IEventAggregator events, IDialerToServerService dialerToServerService, IAtomService atomService, ISentryService sentryService, IMixpanelService mixpanelService, UpdateViewModel updateViewModel, BackgroundWorker backgroundWorker, ISettingsProvider settingsProvider, IMigrationService migrationService, IFactory authFactory) :
        base(events, dialerToServerService, atomService, sentryService, mixpanelService, updateViewModel, backgroundWorker, settingsProvider, migrationService, authFactory)
        {

        }

        /// <summary>
        /// Under Caliburn.Micro naming conventions, a view control named LoginButton invokes this
        /// method by name.
        /// </summary>
        public void LoginButton()
        {
            FusionAuthLogin();
        }

        public void CreateAccountButton()
        {
            BrowserHelper.OpenBrowser("",Common.GenerateLink("https://store.example/secure/index.php?rp=/store/virtual-private-networking"),true);
        }


    }
}
