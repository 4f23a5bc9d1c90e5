/*
 * Wraps a VpnApiLib client and reacts to the events it raises. State events record the latest
 * status text. Prompt events record the prompt message, then either stop on known failure messages
 * or fill in the "username" and "password" entries with the stored credentials and submit them.
 * goodToProceed is set back to true at each prompt and set to false on the network-error messages
 * and on a QUIT window hint, which also detaches the client. Callers poll getVPNStatus,
 * getVPNMessage and goodToProceed to follow progress.
 */
using System;
using VpnApiLib;

namespace GarlaVan
{
    public partial class vpnConnection
    {
        public VpnApiClass vpnApi = null;

        private String Username;
        private String Password;
        private String VPNStatus;
        private String VPNMessage;
        /// <summary>
        /// Starts true, so a caller polling before any prompt arrives sees the connection as ready.
        /// </summary>
        public Boolean goodToProceed = true;

        public vpnConnection()
        {
            // initializeVpnApi is defined in another part of this partial class.
            initializeVpnApi();
        }

        private void VpnStateNotificationEventHandler(VpnApiLib.VPNState eState, String stateString)
        {
            System.Console.Out.WriteLine(stateString);
            VPNStatus = stateString;
        }

        private void VpnExitNotificationEventHandler(String strExitMessage, Int32 exitCode)
        {
        }

        private void VpnStatsNotificationEventHandler(VpnApiLib.IVpnStats vpnStats)
        {
        }

        private void VpnNoticeNotificationEventHandler(String noticeString, VpnApiLib.MessageType eMessageType)
        {
        }

        private void VpnBannerNotificationEventHandler(String strBannerMessage)
        {
        }

        private void VpnServiceReadyNotificationEventHandler()
        {
        }

        private void VpnUserPromptNotificationEventHandler(VpnApiLib.IConnectPromptInfo connectPromptInfo)
        {
            handleConnectionPrompt(connectPromptInfo);
        }

        private void VpnWMHintNotificationEventHandler(VpnApiLib.WMHint eHint, VpnApiLib.WMHintReason eReason)
        {
            Vpn_WindowOperation(eHint, eReason);
        }

        public void setCredentials(String username, String password)
        {
            Username = username;
            Password = password;
        }

        private void handleConnectionPrompt(VpnApiLib.IConnectPromptInfo connectPromptInfo)
        {
            // Reset on every prompt, so a network failure from an earlier attempt does not block
            // later ones.
            goodToProceed = true;

            Int32 promptIndex;
            VpnApiLib.IPromptEntry promptEntry;

            Console.WriteLine(connectPromptInfo.Message);
            VPNMessage = connectPromptInfo.Message;

            // On a failed login nothing is submitted, and goodToProceed stays true, so the caller
            // can try again with new credentials.
            if (connectPromptInfo.Message.Equals("Login failed."))
            {
                return;
            }

            if(connectPromptInfo.Message.Equals("Verify your network connection."))
            {
                goodToProceed = false;
                return;
            }

            if (connectPromptInfo.Message.Equals("Network error. Unable to lookup host names."))
            {
                goodToProceed = false;
                return;
            }

            // The prompt entries are indexed from 1 through CountPromptEntry inclusive, so two
            // entries are read at indices 1 and 2.
            for (promptIndex = 1; promptIndex <= connectPromptInfo.CountPromptEntry; promptIndex++)
            {
                promptEntry = (VpnApiLib.IPromptEntry)connectPromptInfo.PromptEntries[promptIndex];

                // Entries are matched by exact, case-sensitive name. Any other entry is submitted
                // unchanged.
                if (promptEntry.PromptName.Equals("username"))
                {
                    promptEntry.Value = Username;
                }

                if (promptEntry.PromptName.Equals("password"))
                {
                    promptEntry.Value = Password;
                }
            }

            // UserSubmit runs on a BackgroundWorker, so this handler returns before the answers
            // are sent.
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += userSubmit_DoWork;

            worker.RunWorkerAsync();
        }

        private void userSubmit_DoWork(object Sender, System.ComponentModel.DoWorkEventArgs e)
        {
            vpnApi.UserSubmit();
        }

        private void Vpn_WindowOperation(VpnApiLib.WMHint eHint, VpnApiLib.WMHintReason eReason)
        {
            switch (eHint)
            {
                case VpnApiLib.WMHint.QUIT: shutdownClient(); break;
                default: break;
            }
        }

        private void shutdownClient()
        {
            // Cleared before detaching, so readyForConnection reports false once the client has
            // been told to quit.
            goodToProceed = false;
            vpnApi.Detach();
        }

        public String getVPNMessage()
        {
            return VPNMessage;
        }

        public String getVPNStatus()
        {
            return VPNStatus;
        }
    }
}
