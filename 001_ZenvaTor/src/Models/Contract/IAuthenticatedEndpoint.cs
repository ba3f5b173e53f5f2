/*
 * Combines the three credential Guids with an endpoint's configuration name and Uri.
 */
namespace ZenvaTor.Models.Contract
{
    public interface IAuthenticatedEndpoint : IAuthenticationNeeded, IEndPointConfiguration
    {
    }
}
