// Stand-in for the VPN client's COM server, used where COM is not available. It plays the
// client's agent: one per process, shared by every VpnApiClass, as the real one is per machine.
// It resolves the host with System.Net.Dns, asks for a username and password, and checks them
// against accounts.txt beside the program (one "username password" a line), read at each submit.
// Notifications go to the IVpnApiEvents given to RegisterAndAttach, on the calling thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace VpnApiLib
{
    public class VpnApiClass : VpnApiLib.IVpnApi, VpnApiLib.VpnApi, VpnApiLib.IVpnApiEvents_Event
    {
        private static readonly Object agentLock = new Object();
        private static readonly List<VpnApiClass> attachedClients = new List<VpnApiClass>();
        private static Boolean connected;

        private IVpnApiEvents events;
        private Boolean isPrimaryGUI;
        private String promptHost;
        private ConnectPromptInfo pendingPrompt;

        // Declared for IVpnApiEvents_Event; this stand-in notifies only through the registered
        // IVpnApiEvents, so nothing raises them.
#pragma warning disable 67
        public event IVpnApiEvents_VpnStatsNotificationEventHandler VpnStatsNotification;
        public event IVpnApiEvents_VpnUserPromptNotificationEventHandler VpnUserPromptNotification;
        public event IVpnApiEvents_VpnWMHintNotificationEventHandler VpnWMHintNotification;
        public event IVpnApiEvents_VpnEventAvailableNotificationEventHandler VpnEventAvailableNotification;
        public event IVpnApiEvents_VpnServiceReadyNotificationEventHandler VpnServiceReadyNotification;
#pragma warning restore 67

        public virtual Boolean IsConnected
        {
            get { lock (agentLock) { return connected; } }
        }

        /// <summary>
        /// A primary GUI that attaches while another primary one is attached tells the earlier one
        /// to quit.
        /// </summary>
        public virtual void RegisterAndAttach(IVpnApiEvents pVpnApiEvents, Boolean bIsSBL = false, Boolean bIsPrimaryGUI = true, Boolean bRequestFullCapabilities = true, Boolean bSuppressAutoConnect = true)
        {
            List<VpnApiClass> earlierPrimaries;
            lock (agentLock)
            {
                attachedClients.Remove(this);
                earlierPrimaries = bIsPrimaryGUI ? attachedClients.FindAll(client => client.isPrimaryGUI) : new List<VpnApiClass>();
                events = pVpnApiEvents;
                isPrimaryGUI = bIsPrimaryGUI;
                attachedClients.Add(this);
            }
            foreach (VpnApiClass client in earlierPrimaries)
            {
                client.notify(sink => sink.VpnWMHintNotification(WMHint.QUIT, WMHintReason.SECONDGUISTART));
            }
        }

        public virtual void Detach()
        {
            lock (agentLock)
            {
                attachedClients.Remove(this);
            }
        }

        public virtual void ConnectVpn(String strHostNameOrAddress)
        {
            try
            {
                Dns.GetHostAddresses(strHostNameOrAddress);
            }
            catch (Exception e) when (e is SocketException || e is ArgumentException)
            {
                prompt(null, new ConnectPromptInfo("Network error. Unable to lookup host names."));
                return;
            }
            prompt(strHostNameOrAddress, new ConnectPromptInfo("Please enter your username and password.", "username", "password"));
        }

        /// <summary>
        /// Answers the pending prompt: a known account connects, any other asks again.
        /// </summary>
        public virtual void UserSubmit()
        {
            ConnectPromptInfo answered;
            String host;
            lock (agentLock)
            {
                answered = pendingPrompt;
                host = promptHost;
                pendingPrompt = null;
            }
            if (answered == null || host == null)
            {
                return;
            }

            if (!accountExists(entryValue(answered, "username"), entryValue(answered, "password")))
            {
                prompt(host, new ConnectPromptInfo("Login failed.", "username", "password"));
                return;
            }
            notifyAll(sink => sink.VpnStateNotification(VPNState.CONNECTING, "Connecting to " + host + "..."));
            notifyAll(sink => sink.VpnStateNotification(VPNState.CONNECTED, "Connected to " + host + "."));
            lock (agentLock)
            {
                connected = true;
            }
        }

        public virtual void DisconnectVpn()
        {
            if (!IsConnected)
            {
                return;
            }
            notifyAll(sink => sink.VpnStateNotification(VPNState.DISCONNECTING, "Disconnecting..."));
            notifyAll(sink => sink.VpnStateNotification(VPNState.DISCONNECTED, "Disconnected"));
            lock (agentLock)
            {
                connected = false;
            }
        }

        private void prompt(String host, ConnectPromptInfo connectPromptInfo)
        {
            lock (agentLock)
            {
                promptHost = host;
                pendingPrompt = connectPromptInfo;
            }
            notify(sink => sink.VpnUserPromptNotification(connectPromptInfo));
        }

        private void notify(Action<IVpnApiEvents> notification)
        {
            IVpnApiEvents sink;
            lock (agentLock)
            {
                sink = attachedClients.Contains(this) ? events : null;
            }
            if (sink != null)
            {
                notification(sink);
            }
        }

        private static void notifyAll(Action<IVpnApiEvents> notification)
        {
            List<VpnApiClass> clients;
            lock (agentLock)
            {
                clients = new List<VpnApiClass>(attachedClients);
            }
            foreach (VpnApiClass client in clients)
            {
                client.notify(notification);
            }
        }

        private static String entryValue(IConnectPromptInfo connectPromptInfo, String promptName)
        {
            for (Int32 index = 1; index <= connectPromptInfo.CountPromptEntry; index++)
            {
                IPromptEntry entry = (IPromptEntry)connectPromptInfo.PromptEntries[index];
                if (entry.PromptName.Equals(promptName))
                {
                    return entry.Value;
                }
            }
            return null;
        }

        private static Boolean accountExists(String username, String password)
        {
            String accounts = Path.Combine(AppContext.BaseDirectory, "accounts.txt");
            return File.ReadLines(accounts)
                .Select(line => line.Split((Char[])null, StringSplitOptions.RemoveEmptyEntries))
                .Any(fields => fields.Length == 2 && fields[0] == username && fields[1] == password);
        }
    }
}
