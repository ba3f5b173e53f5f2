/*
 * Adds no members, so its credentials and endpoint come entirely from BaseAuthenticateArgs.
 */
using ZenvaTor.Models.Contract;

namespace ZenvaTor.Models.Args
{

    public class LoadSignsTemplateArgs : BaseAuthenticateArgs, IEndPointConfiguration, IEndPointName, IUriBindingConfiguration, IAuthenticationNeeded
    {
    }
}
