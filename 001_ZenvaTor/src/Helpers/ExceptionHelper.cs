/*
 * Writes a message stamped with the UTC time to the Windows Application event log, and reports
 * success as a boolean instead of throwing.
 */
using System;


namespace ZenvaTor.Helpers
{
    public static class ExceptionHelper
    {
        public static void Log(string message, Exception ex = null)
        {
        }

        public static bool WriteToEventViewer(string source, string message, System.Diagnostics.EventLogEntryType errType, int eventID = 0)
        {
            try
            {
                try
                {
                    using (var loggerEV = new System.Diagnostics.EventLog("Application"))
                    {
                        // Writing under a source that isn't registered yet needs rights to
                        // register it. On any failure, the entry is retried under the
                        // 'Application' source.
                        loggerEV.Source = source;
                        loggerEV.WriteEntry(string.Format("{0} {1}", DateTime.UtcNow, message), errType, eventID);
                        return true;
                    }
                }
                catch (Exception)
                {
                    //Attempt to write under common banner
                    using (var loggerEV = new System.Diagnostics.EventLog("Application"))
                    {
                        loggerEV.Source = "Application";
                        loggerEV.WriteEntry(string.Format("{0} {1}", DateTime.UtcNow, message), errType, eventID);
                        return true;
                    }
                }
            }
            catch
            {
                //Swallow exception
            }
            // Reached only when both attempts threw.
            return false;
        }

    }

}
