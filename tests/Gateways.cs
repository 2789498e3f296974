using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using GatewayStandIns;
using Norvano.VW.RT.AsyncResult;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClientServiceCommunicator.Tests
{
    /// <summary>
    /// Hosts the two gateway stand-ins in the test process, once, on the port of the test
    /// config's ServerName and route, at the paths its endpoints name, and changes the test config's appSettings for one test.
    /// </summary>
    public static class Gateways
    {
        public const string User = "tester";
        public const string Password = "secret";
        /// <summary>The stand-in checks only that a session token is not blank.</summary>
        public const string Token = "session-1";
        /// <summary>A loopback port where nothing listens.</summary>
        public const string Nowhere = "127.0.0.1:8749";

        static Gateways()
        {
            Program.Start(typeof(SecurityGatewayStandIn), typeof(ISecurityGatewayStandIn), "http://127.0.0.1:8741/VWSecurityGateway");
            Program.Start(typeof(ServiceGatewayStandIn), typeof(IServiceGatewayStandIn), "http://127.0.0.1:8741/VWServiceGateway");
        }

        public static void Start()
        {
        }

        /// <summary>Starts an asynchronous call and waits for the callback's result.</summary>
        public static VWAsyncResult Await(Func<AsyncCallback, IAsyncResult> call)
        {
            IAsyncResult received = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                IAsyncResult returned = call(result => { received = result; done.Set(); });
                Assert.True(done.WaitOne(30000), "the callback was not called");
                Assert.Same(returned, received);
                Assert.True(received.IsCompleted);
                return (VWAsyncResult)received;
            }
        }

        /// <summary>An attribute of an XML answer.</summary>
        public static string Attribute(string xml, string name)
        {
            XAttribute attribute = XElement.Parse(xml).Attribute(name);
            return attribute == null ? null : attribute.Value;
        }

        /// <summary>Sets an appSettings value until the returned object is disposed.</summary>
        public static IDisposable Setting(string key, string value)
        {
            string old = ConfigurationManager.AppSettings[key];
            Write(key, value);
            return new Restore(() => Write(key, old));
        }

        /// <summary>Waits up to ten seconds for a one-way call that the security stand-in received.</summary>
        public static string Audit(string startsWith)
        {
            for (int i = 0; i < 100; i++)
            {
                string found = SecurityGatewayStandIn.Audits.FirstOrDefault(a => a.StartsWith(startsWith));
                if (found != null)
                    return found;
                Thread.Sleep(100);
            }
            return null;
        }

        // Mono's configuration system keeps the loaded config file in its field "cfg" and builds
        // AppSettings from it on every read; the test changes the appSettings there.
        private static void Write(string key, string value)
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Configuration config = (Configuration)system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            config.AppSettings.Settings.Remove(key);
            if (value != null)
                config.AppSettings.Settings.Add(key, value);
        }

        private sealed class Restore : IDisposable
        {
            private readonly Action _undo;
            public Restore(Action undo) { _undo = undo; }
            public void Dispose() { _undo(); }
        }
    }
}
