// Stand-in for the update server, which can't be had here. It answers UpdateApp's
// POST api/AppDesktop/Update on 127.0.0.1 from the request and the newest build's file.
// Usage: mono UpdateServer.exe BUILD USERNAME PASSWORD [PORT]
using Newtonsoft.Json.Linq;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;

namespace UpdateServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string build = Path.GetFullPath(args[0]);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + (args.Length > 3 ? args[3] : "5080") + "/");
            listener.Start();
            Console.WriteLine("Serving " + build + " on " + string.Join(" ", listener.Prefixes));
            while (true)
            {
                var context = listener.GetContext();
                if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath != "/api/AppDesktop/Update")
                    context.Response.StatusCode = 404;
                else
                {
                    var request = JObject.Parse(new StreamReader(context.Request.InputStream).ReadToEnd());
                    var bytes = Encoding.UTF8.GetBytes(Answer(request, build, args[1], args[2]).ToString());
                    context.Response.ContentType = "application/json; charset=utf-8";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                context.Response.Close();
            }
        }

        private static JObject Answer(JObject request, string build, string username, string password)
        {
            if ((string)request["Username"] != username || (string)request["Password"] != password)
                return new JObject { ["Type"] = 2, ["Message"] = "نام کاربری یا رمز عبور اشتباه است!" };

            string version = FileVersionInfo.GetVersionInfo(build).FileVersion;
            if (Numeric(version) > Numeric((string)request["AppVersion"]))
                return new JObject { ["Type"] = 1, ["Message"] = "", ["OtherData"] = new JObject { ["Version"] = version, ["Path"] = build } };
            return new JObject { ["Type"] = 0, ["Message"] = "برنامه به روز است." };
        }

        // The numeric part of a version such as 1.0.0+commit, missing parts as 0, so that 1.0.0
        // equals 1.0.0.0; an unreadable version counts as 0.0.0.0.
        private static Version Numeric(string version)
        {
            if (!Version.TryParse(version?.Split('+', '-')[0], out var numeric))
                return new Version(0, 0, 0, 0);
            return new Version(numeric.Major, numeric.Minor, Math.Max(numeric.Build, 0), Math.Max(numeric.Revision, 0));
        }
    }
}
