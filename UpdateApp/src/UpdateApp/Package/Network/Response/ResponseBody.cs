/*
 * Target for a JSON reply: an integer Type, a Message text, and OtherData, which is left as an
 * untyped object.
 */
using Newtonsoft.Json;

namespace UpdateApp.Package.Network.Response
{
    public class ResponseBody
    {
        [JsonProperty("Type")]
        public int Type { get; set; }

        [JsonProperty("Message")]
        public string Message { get; set; }

        [JsonProperty("OtherData")]
        public object OtherData { get; set; }
    }
}
