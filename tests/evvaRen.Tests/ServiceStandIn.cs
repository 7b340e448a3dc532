using System;
using System.Diagnostics;
using System.IO;
using _evvaRen;
using Newtonsoft.Json.Linq;
using Xunit;

namespace evvaRen.Tests
{
    /// <summary>
    /// Runs stubs/server/server.py on 127.0.0.1 with its own data and run folders for one test class.
    /// </summary>
    public sealed class ServiceStandIn : IDisposable
    {
        public readonly string RunFolder = UploadCheckTests.NewFolder();
        readonly Process process;

        public ServiceStandIn()
        {
            // Under the test host Mono loses the appSettings after the first web request, so the
            // settings that the program reads once are read before it.
            Assert.NotNull(Config.Web3DWebSite + AppConfig.ServiceUrl);
            string root = Root;
            JObject data = JObject.Parse(File.ReadAllText(Path.Combine(root, "stubs", "server", "data.json")));
            data["settings"]["SVJToolVersion"] = "2.1.0";
            File.WriteAllText(Path.Combine(RunFolder, "data.json"), data.ToString());
            var start = new ProcessStartInfo("/usr/bin/python3", "\"" + Path.Combine(root, "stubs", "server", "server.py") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["EVVA_STUB_DATA"] = Path.Combine(RunFolder, "data.json");
            start.EnvironmentVariables["EVVA_STUB_RUN"] = RunFolder;
            process = Process.Start(start);
            Assert.Equal("ready", process.StandardOutput.ReadLine());
        }

        /// <summary>The repository's root folder, found upwards from the test's folder.</summary>
        public static string Root
        {
            get
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(root, "stubs", "server", "server.py")))
                    root = Path.GetDirectoryName(root);
                return root;
            }
        }

        public JObject State()
        {
            return JObject.Parse(File.ReadAllText(Path.Combine(RunFolder, "state.json")));
        }

        /// <summary>Queues a CAD job ({"UID": ..., "Xml": ...}) through the stand-in's /admin/queue; gives its queue id.</summary>
        public string Queue(JObject job)
        {
            return (string)JObject.Parse(new System.Net.WebClient().UploadString(AppConfig.ServiceUrl.Replace("/web3d.axd", "/admin/queue"), job.ToString()))["QueueId"];
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
