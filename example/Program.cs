/*
 * Runs one login from the command line, with args[0] as the host and args[1] and args[2] as the
 * username and password. The application account is checked first, then the VPN object is created
 * and the connection started, and the outcome is printed after polling. Cleanup detaches and exits
 * whether or not a connection was made.
 */
using System;
using System.Diagnostics;
using System.Threading;
using GarlaVan;

namespace Example
{
    /// <summary>
    /// The application's part: dotnet run --project example -- HOST USERNAME PASSWORD
    /// </summary>
    public class Program
    {
        public static void Main(String[] args)
        {
            // With fewer than three arguments this indexing throws IndexOutOfRangeException before
            // any VPN object exists.
            if (!useVPN.AuthenicateCredentials(args[1], args[2]))
            {
                Console.WriteLine("Application login failed.");
                return;
            }

            useVPN.createVPNObject();
            useVPN.connectToVPN(args[0], args[1], args[2]);

            // The login prompt is answered on a background worker, so wait a few seconds at most.
            Stopwatch waited = Stopwatch.StartNew();
            // Polling also ends early on a refused login or on lost readiness.
            while (!useVPN.isConnected() && useVPN.getVPNMessage() != "Login failed." && useVPN.readyForConnection()
                && waited.Elapsed < TimeSpan.FromSeconds(5))
            {
                Thread.Sleep(50);
            }

            Console.WriteLine("Message: " + useVPN.getVPNMessage());
            Console.WriteLine("Status: " + useVPN.getVPNStatus());
            Console.WriteLine("Ready: " + useVPN.readyForConnection());
            Console.WriteLine("Connected: " + useVPN.isConnected());

            if (useVPN.isConnected())
            {
                useVPN.disconnectVpn();
                Console.WriteLine("Status: " + useVPN.getVPNStatus());
                Console.WriteLine("Connected: " + useVPN.isConnected());
            }

            useVPN.detachObject();
            useVPN.exitApp();
        }
    }
}
