/*
 * Defines the request messages screens publish through the aggregator, plus a screen type.
 */
using Caliburn.Micro;

namespace PelvaTec.App.Models
{
    public class ConnectionStatus : Screen
    {
    }

    public class OnLoginWithGrantCodeRequest
    {
        public string GrantCode { get; set; }
    }

    public class OnViewActivateLoginScreenOnCancelRequest
    {
    }
}
