/*
 * Drives the authorization screens from the command line and prints the requests they publish.
 * Each argument is set as the code and submitted in turn, then cancel and create-account are
 * triggered. The program subscribes itself on the publishing thread, so its handlers run where
 * each request is published.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Caliburn.Micro;
using PelvaTec.App.Models;
using PelvaTec.App.ViewModels;

// Does the WPF shell's part: it prints what the screens publish.
class Program : IHandle<OnLoginWithGrantCodeRequest>, IHandle<OnViewActivateLoginScreenOnCancelRequest>
{
    static void Main(string[] args)
    {
        var events = new EventAggregator();
        events.SubscribeOnPublishedThread(new Program());
        // Only the event aggregator is given, and the other nine arguments are null.
        var auth = new AuthViewModel(events, null, null, null, null, null, null, null, null, null);
        // Each argument is submitted separately, so several codes can give several login requests.
        foreach (string code in args)
        {
            auth.AutherizationCode = code;
            auth.LoginButton();
        }
        // This separate code screen shares the same aggregator, so its cancel request is printed
        // too.
        new AuthenticationCodeViewModel(events).ActivateLoginScreenOnCancel();
        auth.CreateAccountButton();
    }

    public Task HandleAsync(OnLoginWithGrantCodeRequest message, CancellationToken cancellationToken)
    {
        // The quotes make leading or trailing spaces, or an empty code, visible.
        Console.WriteLine("OnLoginWithGrantCodeRequest: \"" + message.GrantCode + "\"");
        return Task.CompletedTask;
    }

    public Task HandleAsync(OnViewActivateLoginScreenOnCancelRequest message, CancellationToken cancellationToken)
    {
        Console.WriteLine("OnViewActivateLoginScreenOnCancelRequest");
        return Task.CompletedTask;
    }
}
