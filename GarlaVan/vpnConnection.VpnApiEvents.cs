/*
 * Creates the VPN client object and attaches this connection to it, which is what lets the client
 * reach the interface methods here; until initializeVpnApi has run, no handler is called from this
 * file. Being explicit implementations, these methods are reachable only through an IVpnApiEvents
 * reference, which the tests use to feed a prompt in by hand. The forwarding adds no logic, so a
 * change in how a notification is handled belongs in its handler.
 */
using System;
using VpnApiLib;

namespace GarlaVan
{
    /// <summary>
    /// This half registers the connection with the VPN client and hands each IVpnApiEvents
    /// callback to the handler of the same name. State, banner, notice and exit arrive only
    /// through this interface, so the managed events of VpnApiClass are not subscribed as well.
    /// </summary>
    public partial class vpnConnection : VpnApiLib.IVpnApiEvents
    {
        private void initializeVpnApi()
        {
            vpnApi = new VpnApiClass();
            // Only the sink is passed, so every other registration option takes its default value.
            vpnApi.RegisterAndAttach(this);
        }

        void VpnApiLib.IVpnApiEvents.VpnStatsNotification(VpnApiLib.IVpnStats pVpnStats)
        {
            VpnStatsNotificationEventHandler(pVpnStats);
        }

        void VpnApiLib.IVpnApiEvents.VpnStateNotification(VpnApiLib.VPNState eState, String strState)
        {
            VpnStateNotificationEventHandler(eState, strState);
        }

        void VpnApiLib.IVpnApiEvents.VpnBannerNotification(String strBannerMessage)
        {
            VpnBannerNotificationEventHandler(strBannerMessage);
        }

        void VpnApiLib.IVpnApiEvents.VpnNoticeNotification(String strNoticeMessage, VpnApiLib.MessageType eMessageType)
        {
            VpnNoticeNotificationEventHandler(strNoticeMessage, eMessageType);
        }

        void VpnApiLib.IVpnApiEvents.VpnExitNotification(String strExitMessage, Int32 exitCode)
        {
            VpnExitNotificationEventHandler(strExitMessage, exitCode);
        }

        void VpnApiLib.IVpnApiEvents.VpnServiceReadyNotification()
        {
            VpnServiceReadyNotificationEventHandler();
        }

        void VpnApiLib.IVpnApiEvents.VpnUserPromptNotification(VpnApiLib.IConnectPromptInfo pConnectPromptInfo)
        {
            VpnUserPromptNotificationEventHandler(pConnectPromptInfo);
        }

        /// <summary>
        /// A QUIT hint with reason SECONDGUISTART is how a later primary registration reaches this
        /// connection; the tests expect its handler to stop this connection from proceeding.
        /// </summary>
        void VpnApiLib.IVpnApiEvents.VpnWMHintNotification(VpnApiLib.WMHint eHint, VpnApiLib.WMHintReason eReason)
        {
            VpnWMHintNotificationEventHandler(eHint, eReason);
        }

        void VpnApiLib.IVpnApiEvents.VpnWebLaunchHostNotification(String strActiveHost)
        {
        }

        void VpnApiLib.IVpnApiEvents.VpnEventAvailableNotification()
        {
        }

        void VpnApiLib.IVpnApiEvents.VpnCertBlockedNotification(String strUntrustedServer)
        {
        }

        void VpnApiLib.IVpnApiEvents.VpnCertWarningNotification(String strUntrustedServer, VpnApiLib.IStringCollection pCertErrors, Boolean bImportAllowed)
        {
        }
    }
}
