using System;
using System.IO;
using System.Linq;
using System.Threading;
using SilverlightHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MapClient.Tests
{
    /// <summary>The program started as the host starts it; commands typed as a user types them.</summary>
    public class Session : IDisposable
    {
        public static readonly string Root = FindRoot();
        private readonly StringWriter output = new StringWriter();
        private readonly TextWriter saved = Console.Out;
        public readonly Host Host;

        public Session()
        {
            Console.SetOut(output);
            Host = Host.Start(Path.Combine(Root, "001_map1/web"));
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
            while (!Directory.Exists(Path.Combine(dir.FullName, "001_map1"))) dir = dir.Parent;
            return dir.FullName;
        }
    }
}
