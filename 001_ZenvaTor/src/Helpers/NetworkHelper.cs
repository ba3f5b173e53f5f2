/*
 * Pings a host with a one-second timeout and reports whether it answered, returning false instead
 * of throwing when the send fails.
 */
using System;
using System.Net.NetworkInformation;

namespace ZenvaTor.Helpers
{
    public static class NetworkHelper
    {

        #region CheckInternetService

        /// <DOCGenerator>
        ///     <summary>
        ///         Check service to Internet connexion.
        ///         return boolean
        ///     </summary>
        ///      <method>IsNetworkAvaible()</method>
        ///      <return>bool</return>
        ///     <type>Static C#</type>
        /// </DOCGenerator>
        #endregion

        [Obsolete("Ne pas utilisé ca")]
        public static bool IsNetworkAvailable(string pingURL = "www.messaging-portal.example")
        {
            using (Ping p = new Ping())
            {
                try
                {
                    // The timeout is 1000 milliseconds. A host name that cannot be resolved makes
                    // Send throw, and the catch below sends control on to the false result.
                    PingReply reply = p.Send(pingURL, 1000);
                    // Only IPStatus.Success counts as reachable, so TimedOut or any other status
                    // gives false.
                    return reply.Status == IPStatus.Success;
                }
                catch (Exception)
                {

                }
            }
            // Reached only when Send threw an exception.
            return false;
        }
    }
}
