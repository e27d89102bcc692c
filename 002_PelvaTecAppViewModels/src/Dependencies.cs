// The client's services and screens that the view models take but do not call yet, and the
// namespaces they import: names only, no members.
namespace PelvaTec.Service.Contracts
{
    public interface IDialerToServerService { }
    public interface IAtomService { }
    public interface ISentryService { }
    public interface IMixpanelService { }
    public interface IMigrationService { }
}

namespace PelvaTec.Core.Interfaces
{
    public interface ISettingsProvider { }
    public interface IFactory { }
}

namespace PelvaTec.App.ViewModels.Modals
{
    public class UpdateViewModel { }
}

namespace PelvaTec.App.ServicesWrapper
{
    public class BackgroundWorker { }
}

namespace PelvaTec.App.Events { }
namespace PelvaTec.App.ViewModels.SignUp { }
namespace PelvaTec.Entity { }
namespace PelvaTec.Entity.Common { }
namespace PelvaTec.Entity.DialerService { }
namespace PelvaTec.Entity.TrackingService { }
