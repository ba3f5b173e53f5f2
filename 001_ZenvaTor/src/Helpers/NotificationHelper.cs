/*
 * Sends a string body by HTTP POST and returns the response text, reporting the HTTP status
 * through an out parameter. The JSON variant only fixes the content type. A WebException raised
 * while getting the response gives a null result, with the status taken from the error response
 * when there is one.
 */
using System.Text;
using System.Net;
using System.IO;

namespace ZenvaTor.Helpers
{
    public static class NotificationHelper
    {
        public static string POSTWs(string url, string content, string contentType, out HttpStatusCode status)
        {
            // This default is kept when a WebException carries no HTTP response, for example when
            // the connection itself fails.
            status = HttpStatusCode.InternalServerError;

            HttpWebRequest webRequest = ((HttpWebRequest)WebRequest.Create(url));
            webRequest.Method = "POST";
            byte[] bytes = new UTF8Encoding().GetBytes(content);
            // ContentLength counts UTF-8 bytes, not characters, and must be set before the request
            // stream is opened. For example, "é" is one character but two bytes.
            webRequest.ContentLength = bytes.Length;
            webRequest.ContentType = contentType;

            // The body is written outside the try, so failures while sending it reach the caller.
            using (Stream requestStream = webRequest.GetRequestStream())
                requestStream.Write(bytes, 0, bytes.Length);
            try
            {
                using (WebResponse response = (HttpWebResponse)webRequest.GetResponse())
                {
                    using (Stream responseStream = response.GetResponseStream())
                    {

                        StreamReader reader = new StreamReader(responseStream, Encoding.UTF8);
                        status = ((HttpWebResponse)response).StatusCode;
                        return reader.ReadToEnd();
                    }
                }
            }
            catch (WebException ex)
            {
                // For example, a 404 answer returns null with status NotFound.
                if (ex.Response is HttpWebResponse error)
                    status = error.StatusCode;
            }
            return null;
        }

        public static string POSTWSJson(string url, string jsonContent, out HttpStatusCode status)
        {
            // Delegates to POSTWs with content type application/json.
            return POSTWs(url, jsonContent, "application/json", out status);
        }
    }
}
