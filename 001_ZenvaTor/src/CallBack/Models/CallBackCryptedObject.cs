using System;

namespace ZenvaTor.CallBack.Models
{
	/// <summary>
	/// Crypted Object called from the web site
	/// </summary>
	[Serializable()]
	public class CallBackCryptedObject
    {
		/// <summary>
		/// Get or Set the crypted callback object
		/// </summary>
		public string CallBackObject { get; set; }

		/// <summary>
		/// Get or Set the HashKey
		/// </summary>
		public string HashKey { get; set; }
	}
}
