using System;
using System.IO;
using System.Linq;
using System.Net;
using CatalogServer;
using Microsoft.AspNetCore.Builder;
using System.Threading;
using SilverlightHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MapClient.Tests
{
    /// <summary>The catalog stand-in, in-process on a free loopback port, with a copy of its data
    /// set; the proxy setting points the program at it.</summary>
    public static class Server
    {
        private static WebApplication app;
        public static string Url, DataDir;

        public static void Ensure()
        {
            if (app == null)
            {
                DataDir = Path.Combine(Path.GetTempPath(), "catalog-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(DataDir);
                foreach (var f in Directory.GetFiles(Path.Combine(Session.Root, "stubs/CatalogServer/data"), "*.tsv"))
                    if (!f.EndsWith("survey_responses.tsv")) File.Copy(f, Path.Combine(DataDir, Path.GetFileName(f)));
                app = Catalog.Create(new[] { "--urls", "http://127.0.0.1:0", "--data", DataDir });
                app.StartAsync().Wait();
                Url = app.Urls.First();
            }
            WebRequest.DefaultWebProxy = new WebProxy(Url);
        }
    }

    /// <summary>The program started as the host starts it; commands typed as a user types them.</summary>
    public class Session : IDisposable
    {
        public static readonly string Root = FindRoot();
        private readonly StringWriter output = new StringWriter();
        private readonly TextWriter saved = Console.Out;
        public readonly Host Host;

        public Session()
        {
            Server.Ensure();
            Console.SetOut(output);
            Host = Host.Start(Path.Combine(Root, "map1/web"));
        }

        /// <summary>Runs the commands and returns what they printed.</summary>
        public string Run(params string[] commands)
        {
            int start = output.ToString().Length;
            foreach (var c in commands) Host.Execute(c);
            return output.ToString().Substring(start);
        }

        /// <summary>Repeats "show NAME" until it prints the text, for replies that come later.</summary>
        public string WaitFor(string name, string text)
        {
            string shown = "";
            for (int i = 0; i < 200 && !shown.Contains(text); i++)
            {
                Thread.Sleep(i == 0 ? 0 : 50);
                shown = Run("show " + name);
            }
            Assert.Contains(text, shown);
            return shown;
        }

        public void Dispose() { Console.SetOut(saved); }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "map1"))) dir = dir.Parent;
            return dir.FullName;
        }
    }
}
