using ZenvaTor.Models.Transport;
using ZenvaTor.JalvaVex;
using System;

namespace ZenvaTor.Models.Factory
{
	/// <summary>
	/// A class used to create a sensitive text pattern transport object
	/// </summary>
	public static class SensitiveTextPatternFactory
	{
		/// <summary>
		/// Creates a sensitive text pattern transport object
		/// </summary>
		/// <param name="sensitiveTextPattern"></param>
		/// <returns></returns>

		public static Models.Transport.SensitiveTextPattern CreateSensitiveTextPattern(JalvaVex.SensitiveTextPattern sensitiveTextPattern)
		{
			// Returns null for a null pattern, empty content or an empty ID, so callers must
			// handle null.
			if (sensitiveTextPattern == null || string.IsNullOrEmpty(sensitiveTextPattern.Content) || sensitiveTextPattern.ID == Guid.Empty)
				return null;

			return new Models.Transport.SensitiveTextPattern()
			{
				ID = sensitiveTextPattern.ID,
				SensitiveTextPatternType = sensitiveTextPattern.ContentType,
				Content = sensitiveTextPattern.Content
			};
		}
	}
}
