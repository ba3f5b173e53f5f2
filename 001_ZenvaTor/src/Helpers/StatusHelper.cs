using System.Net;
using ZenvaTor.Models.Answer;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// Sets the status of an answer.
    /// </summary>
    public static class StatusHelper
    {
        /// <summary>
        /// Sets Status from the HTTP code and, when a message is given, puts it into Data.
        /// </summary>
        public static void SetStatus(HttpStatusCode status, BaseAnswer answer, string message = null)
        {
            SetStatus((int)status, answer);
            if (message != null)
            {
                answer.Data = message;
            }
        }

        public static void SetStatus(int status, BaseAnswer answer)
        {
            answer.Status = status;
        }
    }
}
