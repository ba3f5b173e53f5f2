/*
 * Exposes only the endpoint configuration name, without the Uri that IEndPointConfiguration adds.
 */
namespace ZenvaTor.Models.Contract
{
    public interface IEndPointName
    {
        string EndPointConfigurationName { get; set; }
    }
}
