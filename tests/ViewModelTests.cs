/*
 * Tests the authorization view models by subscribing the test class to a fresh event aggregator
 * and recording each request it publishes. xUnit builds a new instance per test, so the list and
 * AuthViewModel start empty every time. The create-account test fakes explorer.exe with a script
 * placed first on PATH.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Caliburn.Micro;
using PelvaTec.App.Models;
using PelvaTec.App.ViewModels;
using Xunit;

public class ViewModelTests : IHandle<OnLoginWithGrantCodeRequest>, IHandle<OnViewActivateLoginScreenOnCancelRequest>
{
    readonly List<object> published = new List<object>();
    readonly EventAggregator events = new EventAggregator();
    readonly AuthViewModel auth;

    public ViewModelTests()
    {
        // Subscribing on the published thread runs Record on whichever thread publishes.
        events.SubscribeOnPublishedThread(this);
        auth = new AuthViewModel(events, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Both handlers feed Record, so published holds one ordered list of both request types.
    /// </summary>
    Task IHandle<OnLoginWithGrantCodeRequest>.HandleAsync(OnLoginWithGrantCodeRequest message, CancellationToken token) => Record(message);

    Task IHandle<OnViewActivateLoginScreenOnCancelRequest>.HandleAsync(OnViewActivateLoginScreenOnCancelRequest message, CancellationToken token) => Record(message);

    Task Record(object message)
    {
        published.Add(message);
        return Task.CompletedTask;
    }

    [Fact]
    public void LoginButtonSendsTheTrimmedCodeAndNothingWhenBlank()
    {
        var changed = new List<string>();
        auth.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
        // Whitespace only, so CanLogin is false and pressing login must publish nothing.
        auth.AutherizationCode = "   ";
        Assert.False(auth.CanLogin);
        auth.LoginButton();
        Assert.Empty(published);

        auth.AutherizationCode = " ab12 ";
        Assert.True(auth.CanLogin);
        // One CanLogin notification is expected per assignment, two here, although its value
        // changed only on the second.
        Assert.Equal(2, changed.FindAll(name => name == "CanLogin").Count);
        auth.LoginButton();
        // " ab12 " must arrive trimmed as ab12 and be the only message.
        Assert.Equal("ab12", Assert.IsType<OnLoginWithGrantCodeRequest>(Assert.Single(published)).GrantCode);
        Assert.False(auth.IsLoading);
    }

    [Fact]
    public void CancelPublishesItsRequest()
    {
        new AuthenticationCodeViewModel(events).ActivateLoginScreenOnCancel();
        Assert.IsType<OnViewActivateLoginScreenOnCancelRequest>(Assert.Single(published));
    }

    [Fact]
    public void CreateAccountButtonOpensTheStoreLinkWithExplorer()
    {
        string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        string explorer = Path.Combine(dir, "explorer.exe");
        // The fake writes its first argument to a temp file and renames it, so the .out file
        // appears only when complete.
        LauncherTests.WriteScript(explorer, "echo \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.out\"");
        string path = Environment.GetEnvironmentVariable("PATH");
        // Prepending with the Unix ':' separator makes this script the explorer.exe found first
        // when it is started by name.
        Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
        try
        {
            auth.CreateAccountButton();
            // The browser process is not awaited, so this polls up to 100 times at 100 ms, about
            // ten seconds.
            for (int i = 0; i < 100 && !File.Exists(explorer + ".out"); i++) Thread.Sleep(100);
            // The store URL already has a query, so GenerateLink joins utm_source=app with &; echo
            // adds the trailing newline.
            Assert.Equal("https://store.example/secure/index.php?rp=/store/virtual-private-networking&utm_source=app\n", File.ReadAllText(explorer + ".out"));
        }
        finally
        {
            // PATH is restored and the temp directory removed even when an assertion fails.
            Environment.SetEnvironmentVariable("PATH", path);
            Directory.Delete(dir, true);
        }
    }
}
