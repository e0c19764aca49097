/*
 * Tests the licence checkup against the stored system record. A Checkup subclass replaces the
 * email prompt with a preset answer and the message display with a field. The constructor points
 * DataRoot at a temporary folder, clears DatabasePath and registers the configuration; Dispose
 * restores DataRoot and deletes the folder. Trial reads the system record, applies a change,
 * commits it and returns it. Each test calls Check before its first Trial. The registration test
 * routes web requests through a local Python licensing stub and reads each request it logs, one
 * line at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using DiagramXtreme.UI.Helper;
using QuabeRa.Core.Configuration;
using QuabeRa.Data;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Configuration;
using Xunit;

namespace DiagramXtreme.Tests
{
    public class LicenceTests : IDisposable
    {
        private class Checkup : DiagramSoftwareCheckup
        {
            /// <summary>
            /// Returned by AskEmail; it stays null unless set, as in the trial test.
            /// </summary>
            public string Email;
            public string Shown;

            protected override string AskEmail() => Email;

            /// <summary>
            /// Keeps the last message instead of showing it, so a test can assert on its text or on
            /// there being none.
            /// </summary>
            protected override void ShowMessage(string text) => Shown = text;
        }

        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string dataRoot = SoftwareConfiguration.DataRoot;

        public LicenceTests()
        {
            SoftwareConfiguration.DataRoot = root;
            DefaultConnectionManager.Instance.DatabasePath = null;
            TypeRepository.Register<ISoftwareConfiguration>(typeof(DXtremeConfiguration), false);
        }

        public void Dispose()
        {
            SoftwareConfiguration.DataRoot = dataRoot;
            Directory.Delete(root, true);
        }

        private static SystemObject Trial(Action<SystemObject> change)
        {
            using (var uow = DefaultConnectionManager.Instance.GetSession())
            {
                // Null criteria returns the first SystemObject found.
                var system = uow.FindObject<SystemObject>(null);
                change(system);
                system.Save();
                uow.CommitChanges();
                return system;
            }
        }

        [Fact]
        public void RegistrationIsRefusedAndNothingIsLicensed()
        {
            var server = Process.Start(new ProcessStartInfo(
                "python3",
                Path.Combine(
                    Path.GetDirectoryName(typeof(LicenceTests).Assembly.Location),
                    "../../../../../stubs/licensing/server.py") + " 0")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            var proxy = WebRequest.DefaultWebProxy;
            try
            {
                // The first line the server writes ends in its port after a colon; for example, a
                // line ending ":54321" gives "54321".
                var port = server.StandardOutput.ReadLine().Split(':')[1];
                // Every request now goes through the stub, so it answers whatever host the checkup
                // contacts. The old proxy is restored and the server killed in finally.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                var checkup = new Checkup { Email = "user@example.com" };
                checkup.Check();
                // Moving LastDate back 30 days ends the trial, so Check asks for the email and
                // registers it. The stub refuses with 403, nothing is licensed, and no email is
                // stored.
                Trial(s => s.LastDate = s.LastDate.AddDays(-30));
                Assert.False(checkup.Check());
                // The @ in the email is sent URL-encoded as %40.
                Assert.Contains("/register?email=user%40example.com", server.StandardOutput.ReadLine());
                Assert.Contains("403", checkup.Shown);
                Assert.Null(Trial(s => { }).Email);

                // A stored email asks for an update: refused too.
                Trial(s => s.Email = "user@example.com");
                Assert.False(checkup.Check());
                Assert.Contains("/update?email=", server.StandardOutput.ReadLine());
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
                server.Kill();
            }
        }

        [Fact]
        public void TrialRunsWithinItsPeriodOnly()
        {
            // Moving LastDate back 29 days keeps the run within the 30-day period and records 29
            // days used. One more day back makes the next Check fail.
            var checkup = new Checkup();
            Assert.True(checkup.Check());
            Assert.Equal(30, Trial(s => s.LastDate = s.LastDate.AddDays(-29)).TrialPeriod);
            Assert.True(checkup.Check());
            Assert.Equal(29, Trial(s => { }).Attempts);
            Trial(s => s.LastDate = s.LastDate.AddDays(-1));
            Assert.False(checkup.Check());

            // A clock set back before the last run holds the program back as well.
            Trial(s => { s.Attempts = 0; s.LastDate = DateTime.Now.AddDays(1); });
            Assert.False(checkup.Check());
            // Shown stays null here because a clock set back refuses the run without any message.
            Assert.Null(checkup.Shown);
        }
    }
}
