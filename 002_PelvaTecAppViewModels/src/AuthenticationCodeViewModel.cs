/*
 * Collects an authorization code typed by the user and passes it to the rest of the app through
 * the Caliburn.Micro event aggregator, without calling a login service itself. Setting the code
 * raises change notices for both the code and CanLogin, so bindings to either refresh together.
 * FusionAuthLogin publishes a grant-code request with the trimmed code, and cancelling publishes a
 * request to bring back the login screen.
 */
using Caliburn.Micro;
using PelvaTec.App.Models;
using System;
using System.Windows;

namespace PelvaTec.App.ViewModels
{
    public class AuthenticationCodeViewModel : ConnectionStatus
    {
        IEventAggregator _events;

        public AuthenticationCodeViewModel(IEventAggregator events)
        {
            _events = events;         
        }        

        private bool _isLoading;

        public bool IsLoading
        {
            get { return _isLoading; }
            set 
            { 
                _isLoading = value;
                NotifyOfPropertyChange(() => IsLoading);
            }
        }

        private bool _isError;

        public bool IsError
        {
            get { return _isError; }
            set 
            { 
                _isError = value; 
                NotifyOfPropertyChange(() => IsError);
            }
        }


        private string _AutherizationCode;

        public string AutherizationCode
        {
            get { return _AutherizationCode; }
            set 
            { 
                _AutherizationCode = value;
                NotifyOfPropertyChange(() => AutherizationCode);
                // CanLogin has no field or setter, so its change notice must be raised here
                // whenever the code changes.
                NotifyOfPropertyChange(() => CanLogin);
            }
        }      

        /// <summary>
        /// Any exception from the base view-loaded handling is caught and discarded here.
        /// </summary>
        protected override void OnViewLoaded(object view)
        {
            try
            {
                base.OnViewLoaded(view);
            }
            catch (Exception)
            { }
        }

        public void FusionAuthLogin()
        {
            if (!string.IsNullOrWhiteSpace(AutherizationCode))
            {
                // Whitespace-only codes are rejected above, and the published code is trimmed, so
                // "  abc " is sent as "abc".
                IsLoading  = true;
                _events.PublishOnUIThread(new OnLoginWithGrantCodeRequest()
                {
                    GrantCode = AutherizationCode.Trim()
                });

                IsLoading = false;
            }
        }

        /// <summary>
        /// Only publishes the request; no state in this view model is reset.
        /// </summary>
        public async void ActivateLoginScreenOnCancel()
        {
            await _events.PublishOnUIThreadAsync(new OnViewActivateLoginScreenOnCancelRequest());
        }

        public bool CanLogin
        {
            // A whitespace-only code such as "   " gives false, matching the check in
            // FusionAuthLogin.
            get { return !string.IsNullOrEmpty(AutherizationCode) && !string.IsNullOrWhiteSpace(AutherizationCode); }
        }

    }
}
