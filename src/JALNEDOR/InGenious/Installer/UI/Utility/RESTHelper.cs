/*
 * Sends one request through WebRequest, with an optional UTF-8 JSON body, and deserializes the
 * whole reply text into T with Json.NET. Both network and JSON failures come back as default(T),
 * so callers cannot tell them from a null reply. Other exceptions, such as an unsupported or
 * malformed URL, propagate.
 */
using Newtonsoft.Json;
using System.IO;
using System.Net;
using System.Text;

namespace JALNEDOR.InGenious.Installer.UI.Utility
{
    public class RESTHelper
    {
        public static T CallApi<T>(string url, string method, string body)
        {
            try
            {
                var request = WebRequest.Create(url);
                request.Method = method;
                // A null or empty body writes nothing and leaves ContentType unset, as for a GET.
                if (!string.IsNullOrEmpty(body))
                {
                    request.ContentType = "application/json";
                    var bytes = Encoding.UTF8.GetBytes(body);
                    using (var stream = request.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
                // The response and reader are disposed even when deserialization throws.
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
                }
            }
            catch (WebException)
            {
                // For reference types such as ApiResponse, default(T) is null.
                return default(T);
            }
            catch (JsonException)
            {
                return default(T);
            }
        }
    }
}
