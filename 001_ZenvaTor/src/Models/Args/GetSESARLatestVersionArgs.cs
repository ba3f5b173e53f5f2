/*
 * Version query arguments with a version string, a hash key and a map from SESARProcessExecution
 * to Stopwatch; the credentials and endpoint come from BaseAuthenticateArgs.
 */
using System.Diagnostics;
using ZenvaTor.Models.Contract;
using ZenvaTor.Models.Enum;

namespace ZenvaTor.Models.Args
{
    public class GetSESARLatestVersionArgs : BaseAuthenticateArgs, IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
        public string version { get; set; }
        public string HashKey { get; set; }
        public System.Collections.Generic.Dictionary<SESARProcessExecution, Stopwatch> Monitoring { get; set; }
    }
}
