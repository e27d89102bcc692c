/*
 * Subclasses ConnectionStatus with a parameterless constructor and adds no members of its own.
 */
using PelvaTec.Service.Contracts;
using System.Linq.Dynamic.Core.Parser;

namespace PelvaTec.App.ViewModels
{
    public class CountryStatusViewModel : Models.ConnectionStatus
    {

        public CountryStatusViewModel(){}
    }
}
