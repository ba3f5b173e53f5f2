using System;

namespace ZenvaTor.CallBack.Models
{
    /// <summary>
    /// Crypted Object called from the web site
    /// </summary>
    [Serializable()]
    public class CallBackObject
    {
        /// <summary>
        /// Get or Set the Object computed using parameters
        /// </summary>
        public string CallBackParameters { get; set; }

        /// <summary>
        /// Get or Set the JalvaVex portal URL
        /// </summary>
        public string JalvaVexURL { get; set; }


        /// <summary>
		/// Get or Set the Password
		/// </summary>
		public string Password { get; set; }
    }
}
