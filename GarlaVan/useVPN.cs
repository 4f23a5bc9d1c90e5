/*
 * Offers the program one static entry point for account checking and VPN control, all working
 * through one shared vpnConnection kept in vpnConn. createVPNObject must run before any member
 * that reads vpnConn, or those calls throw a NullReferenceException. connectToVPN stores the
 * credentials before it starts connecting, so the connection's prompt handling can fill them in
 * when the VPN asks.
 */
using System;
using System.IO;

namespace GarlaVan
{
    public class useVPN
    {
        public static vpnConnection vpnConn;

        /// <summary>
        /// The application's account is a setting: "username password" on the one line of
        /// application-account.txt beside the program.
        /// </summary>
        public static Boolean AuthenicateCredentials(String username, String password)
        {
            // Splitting with a null separator array splits on any whitespace and drops empty
            // pieces. For a file holding "alice  s3cret", account becomes ["alice", "s3cret"]. A
            // file with fewer than two words throws IndexOutOfRangeException.
            String[] account = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "application-account.txt"))
                .Split((Char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (username == account[0] && password == account[1])
            {
                return true;
            }
            else
                return false;
        }

        public static Boolean returnfalse()
        {
            return false;
        }

        public static void createVPNObject()
        {
            vpnConn = new vpnConnection();
        }

        public static String getVPNMessage()
        {
            return vpnConn.getVPNMessage();
        }

        public static String getVPNStatus()
        {
            return vpnConn.getVPNStatus();
        }

        public static Boolean readyForConnection()
        {
            return vpnConn.goodToProceed;
        }
        public static Boolean isConnected()
        {
            return vpnConn.vpnApi.IsConnected;
        }

        public static void connectToVPN(String address, String username, String password)
        {
            // This must come before ConnectVpn, because the login prompt that arrives during
            // connecting reads these stored values.
            vpnConn.setCredentials(username, password);
            vpnConn.vpnApi.ConnectVpn(address);
        }

        public static void requestPasswordReset(String PWResetString)
        {
        }

        public static void disconnectVpn()
        {
            vpnConn.vpnApi.DisconnectVpn();
        }

        public static void detachObject()
        {
            vpnConn.vpnApi.Detach();
        }

        public static void exitApp()
        {
            Environment.Exit(0);
        }
    }
}
