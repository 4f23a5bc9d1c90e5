/*
 * xUnit tests drive the static useVPN calls against the one agent that the whole process shares.
 * xUnit builds a new instance for each test, so the constructor makes a fresh VPN object before
 * every test and Dispose disconnects after it. Connections go to localhost as "user", and
 * waitUntil polls for up to five seconds. The cases are the application-account check, connecting,
 * a refused and retried login, an unresolvable host, disconnecting, displacement by a second
 * object, detaching, and prompt filling.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using GarlaVan;
using VpnApiLib;
using Xunit;

// Every test shares the one agent of the stand-in VPN client, so none runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarlaVan.Tests
{
    public class useVPNTests : IDisposable
    {
        private const String lookupError = "Network error. Unable to lookup host names.";

        public useVPNTests()
        {
            useVPN.createVPNObject();
        }

        // Each test leaves the agent disconnected.
        public void Dispose()
        {
            useVPN.disconnectVpn();
        }

        // The submit runs on a background worker, so its result is waited for.
        private static void waitUntil(Func<Boolean> condition)
        {
            Stopwatch waited = Stopwatch.StartNew();
            while (!condition() && waited.Elapsed < TimeSpan.FromSeconds(5))
            {
                Thread.Sleep(10);
            }
            // The condition is checked once more after the loop, so a timeout fails the test,
            // while a condition that turns true right at the deadline still passes.
            Assert.True(condition());
        }

        private static void connect(String password)
        {
            useVPN.connectToVPN("localhost", "user", password);
            waitUntil(() => useVPN.isConnected());
        }

        [Fact]
        public void AuthenicateCredentials_accepts_only_the_application_account()
        {
            Assert.True(useVPN.AuthenicateCredentials("user", "pass"));
            Assert.False(useVPN.AuthenicateCredentials("user", "wrong"));

            // The account is the setting's, not one written into the code.
            String setting = Path.Combine(AppContext.BaseDirectory, "application-account.txt");
            // The shipped content is saved first and written back in finally, so later tests see
            // the original account even when an assert fails.
            String shipped = File.ReadAllText(setting);
            try
            {
                // After the rewrite, the old user/pass must be rejected, which checks that the
                // setting is read at each call rather than once.
                File.WriteAllText(setting, "operator s3cret\n");
                Assert.True(useVPN.AuthenicateCredentials("operator", "s3cret"));
                Assert.False(useVPN.AuthenicateCredentials("user", "pass"));
            }
            finally
            {
                File.WriteAllText(setting, shipped);
            }
        }

        [Fact]
        public void connectToVPN_answers_the_prompt_and_connects()
        {
            connect("pass");

            Assert.Equal("Connected to localhost.", useVPN.getVPNStatus());
            Assert.True(useVPN.readyForConnection());
        }

        [Fact]
        public void a_wrong_password_is_refused_and_may_be_retried()
        {
            useVPN.connectToVPN("localhost", "user", "wrong");
            waitUntil(() => useVPN.getVPNMessage() == "Login failed.");

            Assert.False(useVPN.isConnected());
            Assert.True(useVPN.readyForConnection());
            connect("pass");
        }

        [Fact]
        public void a_host_that_does_not_resolve_stops_the_connection()
        {
            // No wait is used, so the test expects the lookup failure to be reported before
            // connectToVPN returns.
            useVPN.connectToVPN("no-such-host.invalid", "user", "pass");

            Assert.Equal(lookupError, useVPN.getVPNMessage());
            Assert.False(useVPN.readyForConnection());
            Assert.False(useVPN.isConnected());
        }

        [Fact]
        public void disconnectVpn_disconnects()
        {
            connect("pass");

            useVPN.disconnectVpn();

            Assert.False(useVPN.isConnected());
            Assert.Equal("Disconnected", useVPN.getVPNStatus());
        }

        [Fact]
        public void a_second_createVPNObject_makes_the_first_quit_and_detach()
        {
            vpnConnection first = useVPN.vpnConn;

            // first is captured before this call replaces useVPN.vpnConn. The expected null status
            // means that, after its QUIT, first received none of the connect's state
            // notifications.
            useVPN.createVPNObject();
            connect("pass");

            Assert.False(first.goodToProceed);
            Assert.Null(first.getVPNStatus());
        }

        [Fact]
        public void detachObject_stops_the_notifications()
        {
            vpnConnection detached = useVPN.vpnConn;
            useVPN.detachObject();

            useVPN.createVPNObject();
            connect("pass");

            // Unlike the QUIT case, detaching leaves goodToProceed true, and the null status shows
            // that no state notification reached the detached instance.
            Assert.True(detached.goodToProceed);
            Assert.Null(detached.getVPNStatus());
        }

        [Fact]
        public void handleConnectionPrompt_stops_on_a_network_prompt_and_fills_only_the_credentials()
        {
            // The cast reaches the explicit interface method, so prompts are fed in without the
            // client.
            IVpnApiEvents events = useVPN.vpnConn;
            useVPN.vpnConn.setCredentials("user", "pass");

            events.VpnUserPromptNotification(new ConnectPromptInfo("Verify your network connection."));
            Assert.False(useVPN.readyForConnection());

            ConnectPromptInfo ordinary = new ConnectPromptInfo("Enter your group.", "group", "username", "password");
            ((IPromptEntry)ordinary.PromptEntries[1]).Value = "staff";
            // Entries are indexed from 1; the preset "staff" in the group entry must survive,
            // showing that only the username and password entries are written.
            events.VpnUserPromptNotification(ordinary);

            Assert.True(useVPN.readyForConnection());
            Assert.Equal("Enter your group.", useVPN.getVPNMessage());
            Assert.Equal("staff", ((IPromptEntry)ordinary.PromptEntries[1]).Value);
            Assert.Equal("user", ((IPromptEntry)ordinary.PromptEntries[2]).Value);
            Assert.Equal("pass", ((IPromptEntry)ordinary.PromptEntries[3]).Value);
        }
    }
}
