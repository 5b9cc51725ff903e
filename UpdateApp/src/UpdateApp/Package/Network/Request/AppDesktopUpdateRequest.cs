/*
 * Holds the app version, username and password, which Newtonsoft.Json writes under the exact names
 * in each attribute.
 */
using Newtonsoft.Json;

namespace UpdateApp.Package.Network.Request
{
    public class AppDesktopUpdateRequest
    {
        [JsonProperty("AppVersion")]
        public string AppVersion { get; set; }

        [JsonProperty("Username")]
        public string Username { get; set; }

        [JsonProperty("Password")]
        public string Password { get; set; }
    }
}
