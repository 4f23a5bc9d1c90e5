#pragma warning disable 1591

namespace VpnApiLib
{
    /// <summary>
    /// ProtocolInfoTag
    /// </summary>
    public enum ProtocolInfoTag
    {
        ProtocolState = 0,
        Protocol = 1,
        Cipher = 2,
        Compression = 3,
        /// <summary>
        /// InvalidProtocolInfoTag is one past the last real tag, so it can bound a loop over the
        /// tags.
        /// </summary>
        InvalidProtocolInfoTag = 4,

    }

    /// <summary>
    /// VPNStatsTag
    /// </summary>
    public enum VPNStatsTag
    {
        State = 0,
        TimeConnected = 1,
        BytesSent = 2,
        BytesReceived = 3,
        PacketsSent = 4,
        PacketsReceived = 5,
        ControlBytesSent = 6,
        ControlBytesReceived = 7,
        ControlPacketsSent = 8,
        ControlPacketsReceived = 9,
        EncryptedBytesSent = 10,
        EncryptedBytesReceived = 11,
        EncryptedPacketsSent = 12,
        EncryptedPacketsReceived = 13,
        CompressedBytesSent = 14,
        CompressedBytesReceived = 15,
        CompressedPacketsSent = 16,
        CompressedPacketsReceived = 17,
        InboundDiscarded = 18,
        OutboundDiscarded = 19,
        InboundBypassed = 20,
        OutboundBypassed = 21,
        ClientAddress = 22,
        ServerAddress = 23,
        ClientAddressV6 = 24,
        ServerHostName = 25,
        ProxyAddress = 26,
        ProxyHostName = 27,
        ProxyPort = 28,
        TunnelingMode = 29,
        TunnelingModeV6 = 30,
        Enabled = 31,
        Disabled = 32,
        Unconfirmed = 33,
        FipsMode = 34,
        TrustedNetworkDetectionMode = 35,
        AlwaysOnMode = 36,
        NetworkStatus = 37,
        DAPMessage = 38,
        MUSHost = 39,
        MUSStatus = 40,
        AdministrativeDomain = 41,
        ProfileName = 42,
        /// <summary>
        /// InvalidVPNStatsTag comes after the last real tag, so 43 is one past the highest valid
        /// index. It can bound a loop over the tags, but passing it to the StatValue indexer asks
        /// for no real statistic.
        /// </summary>
        InvalidVPNStatsTag = 43,

    }

    /// <summary>
    /// IVpnStats interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("42B1B1F3-5E1E-4D5D-9C59-2E484C726CE6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IVpnStats
    {
        /// <summary>
        /// The statistic indexer is the default member (DispId 0), so a late-bound caller can read
        /// a value with the tag alone. The IndexerName attribute lets other CLR languages see it as
        /// the StatValue property. Every value comes back as a BSTR string, even counters and
        /// addresses, so numbers have to be parsed by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.IndexerName("StatValue")]
        string this[[System.Runtime.InteropServices.In()]VPNStatsTag eVPNStatsTag]
        {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get;
        }

        /// <summary>
        /// The four route and information collections have DispIds 100 to 103, kept apart from the
        /// default indexer at 0. The property getters repeat the same DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        IInterfaceCollection SecureRoutes
        {
            [System.Runtime.InteropServices.DispIdAttribute(100)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(101)]
        IInterfaceCollection NonsecureRoutes
        {
            [System.Runtime.InteropServices.DispIdAttribute(101)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(102)]
        IInterfaceCollection ProtocolInfo
        {
            [System.Runtime.InteropServices.DispIdAttribute(102)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(103)]
        IInterfaceCollection FirewallInfo
        {
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get;
        }

        /// <summary>
        /// This is a plain method marked SpecialName rather than a C# property, because C# cannot
        /// declare a named property that takes a parameter. Call get_TranslatedLabel directly with
        /// the tag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string get_TranslatedLabel([System.Runtime.InteropServices.In()]VPNStatsTag eVPNStatsTag);
    }

    /// <summary>
    /// VPNState
    /// </summary>
    public enum VPNState
    {
        /// <summary>
        /// The numeric order differs from the declaration order: CONNECTING is 0 and CONNECTED is
        /// 1. Any code that converts to int, compares states by size or indexes an array with them
        /// must use these values, not the listed order.
        /// </summary>
        CONNECTED = 1,
        DISCONNECTED = 4,
        CONNECTING = 0,
        DISCONNECTING = 3,
        RECONNECTING = 2,
        PAUSING = 5,
        PAUSED = 6,
        /// <summary>
        /// UNKNOWN is -1, so a state read from memory that was never set (0) decodes as CONNECTING
        /// rather than UNKNOWN.
        /// </summary>
        UNKNOWN = -1,

    }

    /// <summary>
    /// IVpnApiEvents interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("5D446DC1-A494-4D3D-B5AD-0ADACB3B3EE3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IVpnApiEvents
    {
        /// <summary>
        /// Id = 1000, InvokeKind = INVOKE_FUNC
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        void VpnStatsNotification([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IVpnStats pVpnStats);

        /// <summary>
        /// Each event DispId here must match the DispId of the event of the same name on
        /// VpnApiClass, because the event source delivers callbacks by DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1001)]
        void VpnStateNotification([System.Runtime.InteropServices.In()]VPNState eState, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string strState);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1002)]
        void VpnBannerNotification([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string strBannerMessage);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        void VpnNoticeNotification([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string strNoticeMessage, [System.Runtime.InteropServices.In()]MessageType eMessageType);

        /// <summary>
        /// The exit notification carries a numeric exit code together with its message text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1004)]
        void VpnExitNotification([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string strExitMessage, [System.Runtime.InteropServices.In()]int exitCode);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1005)]
        void VpnServiceReadyNotification();

        /// <summary>
        /// Id = 1006, InvokeKind = INVOKE_FUNC
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1006)]
        void VpnUserPromptNotification([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IConnectPromptInfo pConnectPromptInfo);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1007)]
        void VpnWMHintNotification([System.Runtime.InteropServices.In()]WMHint eHint, [System.Runtime.InteropServices.In()]WMHintReason eReason);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1008)]
        void VpnWebLaunchHostNotification([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string strActiveHost);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1009)]
        void VpnEventAvailableNotification();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1010)]
        void VpnCertBlockedNotification([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string strUntrustedServer);

        /// <summary>
        /// When this arrives, the answer goes back through set_CertWarningResponse. bImportAllowed
        /// says whether the certificate may be imported while accepting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1011)]
        void VpnCertWarningNotification([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string strUntrustedServer, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IStringCollection pCertErrors, [System.Runtime.InteropServices.In()]bool bImportAllowed);
    }

    /// <summary>
    /// IConnectPromptInfo interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("A419542F-D3B3-4CD4-847C-A0F619002F26")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IConnectPromptInfo
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Message
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int CountPromptEntry
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get;
        }

        /// <summary>
        /// The entries are indexed from 1 to CountPromptEntry, and each item is an IPromptEntry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        IInterfaceCollection PromptEntries
        {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get;
        }
    }

    /// <summary>
    /// IInterfaceCollection interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("EF74AA62-1E78-4941-B503-CAF1706BD3DC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IInterfaceCollection
    {
        /// <summary>
        /// The default member (DispId 0). The first item is at index 1, not 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.In()]int index]
        {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get;
        }
    }

    /// <summary>
    /// IPromptEntry interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("532A962C-8012-43A4-88A6-41C486689544")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPromptEntry
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string PromptName
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Value
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                set;
        }
    }

    /// <summary>
    /// IStringCollection interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("410BBA09-99A4-46D5-AEFE-E66BEA98299D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IStringCollection
    {
    }

    /// <summary>
    /// The delegates are hidden from COM because they exist only for the managed event wrappers on
    /// VpnApiClass. COM callers use IVpnApiEvents instead.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IVpnApiEvents_VpnEventAvailableNotificationEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IVpnApiEvents_VpnServiceReadyNotificationEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IVpnApiEvents_VpnStatsNotificationEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IVpnStats pVpnStats);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IVpnApiEvents_VpnUserPromptNotificationEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IConnectPromptInfo pConnectPromptInfo);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IVpnApiEvents_VpnWMHintNotificationEventHandler([System.Runtime.InteropServices.In()]WMHint eHint, [System.Runtime.InteropServices.In()]WMHintReason eReason);

    /// <summary>
    /// IVpnApi interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("B8119BFE-451D-451F-A253-5BAB227435F3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IVpnApi
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Detach();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void RegisterAndAttach([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]VpnApiLib.IVpnApiEvents pVpnApiEvents, [System.Runtime.InteropServices.In()]bool bIsSBL = false, [System.Runtime.InteropServices.In()]bool bIsPrimaryGUI = true, [System.Runtime.InteropServices.In()]bool bRequestFullCapabilities = true, [System.Runtime.InteropServices.In()]bool bSuppressAutoConnect = true);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void ConnectVpn([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string strHostNameOrAddress);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void DisconnectVpn();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void UserSubmit();

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        bool IsConnected
        {
            [System.Runtime.InteropServices.DispIdAttribute(28)]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                get;
        }
    }

    /// <summary>
    /// VpnApi coclass interface: it shares the GUID of IVpnApi, its default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("B8119BFE-451D-451F-A253-5BAB227435F3")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(VpnApiLib.VpnApiClass))]
    public interface VpnApi : VpnApiLib.IVpnApi, VpnApiLib.IVpnApiEvents_Event
    {
    }

    /// <summary>
    /// IVpnApiEvents_Event interface: the five managed events of VpnApiClass.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IVpnApiEvents_Event
    {
        event VpnApiLib.IVpnApiEvents_VpnStatsNotificationEventHandler VpnStatsNotification;

        event VpnApiLib.IVpnApiEvents_VpnUserPromptNotificationEventHandler VpnUserPromptNotification;

        event VpnApiLib.IVpnApiEvents_VpnWMHintNotificationEventHandler VpnWMHintNotification;

        event VpnApiLib.IVpnApiEvents_VpnEventAvailableNotificationEventHandler VpnEventAvailableNotification;

        event VpnApiLib.IVpnApiEvents_VpnServiceReadyNotificationEventHandler VpnServiceReadyNotification;
    }

#if !VPNAPI_STANDIN
    /// <summary>
    /// VpnApiClass class
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("C15C0F4F-DDFB-4591-AD53-C9A71C9C15C0")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("VpnApiLib.IVpnApiEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class VpnApiClass : VpnApiLib.IVpnApi, VpnApiLib.VpnApi, VpnApiLib.IVpnApiEvents_Event
    {
        /// <summary>
        /// Only five of the twelve IVpnApiEvents callbacks are exposed as managed events here:
        /// 1000, 1005, 1006, 1007 and 1009. A client that needs state, banner, notice, exit or
        /// certificate callbacks must implement IVpnApiEvents and pass it to Register or
        /// RegisterAndAttach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        public virtual extern event VpnApiLib.IVpnApiEvents_VpnStatsNotificationEventHandler VpnStatsNotification;

        [System.Runtime.InteropServices.DispIdAttribute(1006)]
        public virtual extern event VpnApiLib.IVpnApiEvents_VpnUserPromptNotificationEventHandler VpnUserPromptNotification;

        [System.Runtime.InteropServices.DispIdAttribute(1007)]
        public virtual extern event VpnApiLib.IVpnApiEvents_VpnWMHintNotificationEventHandler VpnWMHintNotification;

        /// <summary>
        /// Event 1009 matches the ProcessEvents method (DispId 8), which the client calls to have
        /// pending events delivered.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1009)]
        public virtual extern event VpnApiLib.IVpnApiEvents_VpnEventAvailableNotificationEventHandler VpnEventAvailableNotification;

        [System.Runtime.InteropServices.DispIdAttribute(1005)]
        public virtual extern event VpnApiLib.IVpnApiEvents_VpnServiceReadyNotificationEventHandler VpnServiceReadyNotification;

        /// <summary>
        /// The uint cookie returned by Register is the only handle that Unregister accepts, so it
        /// has to be kept for as long as the registration lasts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public extern virtual uint Register([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]VpnApiLib.IVpnApiEvents pVpnApiEvents);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public extern virtual void Unregister([System.Runtime.InteropServices.In()]uint dwCookie);

        /// <summary>
        /// The defaults attach as a primary GUI that asks for full capabilities and suppresses
        /// auto-connect, outside start-before-logon. C# fills in the defaults at compile time, so a
        /// caller that leaves out arguments gets these values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public extern virtual void Attach([System.Runtime.InteropServices.In()]bool bIsSBL = false, [System.Runtime.InteropServices.In()]bool bIsPrimaryGUI = true, [System.Runtime.InteropServices.In()]bool bRequestFullCapabilities = true, [System.Runtime.InteropServices.In()]bool bSuppressAutoConnect = true);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public extern virtual void Detach();

        /// <summary>
        /// This does Register and Attach in one call with the same defaults, but it returns no
        /// cookie. Its counterpart is UnregisterAndDetach rather than Unregister.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public extern virtual void RegisterAndAttach([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]VpnApiLib.IVpnApiEvents pVpnApiEvents, [System.Runtime.InteropServices.In()]bool bIsSBL = false, [System.Runtime.InteropServices.In()]bool bIsPrimaryGUI = true, [System.Runtime.InteropServices.In()]bool bRequestFullCapabilities = true, [System.Runtime.InteropServices.In()]bool bSuppressAutoConnect = true);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public extern virtual void UnregisterAndDetach();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public extern virtual void ProcessEvents();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public extern virtual void ConnectVpn([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string strHostNameOrAddress);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public extern virtual void DisconnectVpn();

        /// <summary>
        /// GetState and GetStats return void. Their results arrive through the state and stats
        /// notifications, not as return values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public extern virtual void GetState();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public extern virtual void ResetStats();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public extern virtual void StartStats();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public extern virtual void StopStats();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public extern virtual void UserSubmit();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public extern virtual void SavePreferences();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public extern virtual void GetStats();

        /// <summary>
        /// set_CertWarningResponse is a parameterized property setter, so it is called directly as
        /// a method. Its second argument is the value assigned, and its meaning is not named by the
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public extern virtual void set_CertWarningResponse([System.Runtime.InteropServices.In()]bool bConnect, [System.Runtime.InteropServices.In()]bool p1);

        /// <summary>
        /// This returns the display label for a statistic tag, as IVpnStats.get_TranslatedLabel
        /// does, but from the top-level object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string get_VpnStatsTranslatedLabel([System.Runtime.InteropServices.In()]VPNStatsTag eVPNStatsTag);

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public extern virtual bool IsConnected
        {
            [System.Runtime.InteropServices.DispIdAttribute(28)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
#endif

    /// <summary>
    /// RegValueUpgradeCodesTag
    /// </summary>
    public enum RegValueUpgradeCodesTag
    {
        RegValueUpgradeInProgress = 0,
        RegValueUpgradeComplete = 1,
        /// <summary>
        /// RegValueUpgradeNotInProgress shares value 1 with RegValueUpgradeComplete, so the two
        /// cannot be told apart once converted to an integer, and a switch cannot hold both as
        /// separate cases.
        /// </summary>
        RegValueUpgradeNotInProgress = 1,
        RegValueUpgradeError = -1,

    }

    /// <summary>
    /// PromptType
    /// </summary>
    public enum PromptType
    {
        Prompt_Input = 0,
        Prompt_Password = 1,
        Prompt_Banner = 2,
        Prompt_Combo = 3,
        Prompt_Header = 4,
        Prompt_Hidden = 5,
        Prompt_CheckBox = 6,

    }

    /// <summary>
    /// OperatingMode
    /// </summary>
    public enum OperatingMode
    {
        /// <summary>
        /// Each member is a single bit, so values are combined with bitwise OR and tested with a
        /// mask. For example FIPS | GUI | AlwaysOnVpn is 1 + 4 + 16 = 21. The enum has no Flags
        /// attribute, so ToString on a combined value prints the number instead of the member
        /// names.
        /// </summary>
        FIPS = 1,
        StartBeforeLogon = 2,
        GUI = 4,
        TrustedNetworkDetection = 8,
        AlwaysOnVpn = 16,
        NetworkIssue = 32,
        Quarantined = 64,
        AutomaticHeadendSelection = 128,
        DisconnectAllowed = 256,
        VPNDisabled = 512,
        SCEPMode = 1024,
        OnTrustedNetwork = 2048,
        ManualHostInputAllowed = 4096,
        /// <summary>
        /// The highest bit in use is 8192. Combining all fourteen members gives 16383, which fits
        /// in an int.
        /// </summary>
        ErrorSuppressed = 8192,

    }

    /// <summary>
    /// WMHint
    /// </summary>
    public enum WMHint
    {
        MINIMIZE = 0,
        OPEN = 1,
        QUIT = 2,
        REFRESHHOSTNAMES = 3,
        REFRESHPREFS = 4,
        SHOWCONNECTING = 5,

    }

    /// <summary>
    /// PreferenceId
    /// </summary>
    public enum PreferenceId
    {
        ServiceDisable = 0,
        CertificateStoreOverride = 1,
        CertificateStore = 2,
        ShowPreConnectMessage = 3,
        AutoConnectOnStart = 4,
        MinimizeOnConnect = 5,
        LocalLanAccess = 6,
        AutoReconnect = 7,
        AutoReconnectBehavior = 8,
        UseStartBeforeLogon = 9,
        AutoUpdate = 10,
        RSASecurIDIntegration = 11,
        WindowsLogonEnforcement = 12,
        WindowsVPNEstablishment = 13,
        ProxySettings = 14,
        AllowLocalProxyConnections = 15,
        PPPExclusion = 16,
        PPPExclusionServerIP = 17,
        AutomaticVPNPolicy = 18,
        TrustedNetworkPolicy = 19,
        UntrustedNetworkPolicy = 20,
        TrustedDNSDomains = 21,
        TrustedDNSServers = 22,
        AlwaysOn = 23,
        ConnectFailurePolicy = 24,
        AllowCaptivePortalRemediation = 25,
        CaptivePortalRemediationTimeout = 26,
        ApplyLastVPNLocalResourceRules = 27,
        AllowVPNDisconnect = 28,
        EnableScripting = 29,
        TerminateScriptOnNextEvent = 30,
        EnablePostSBLOnConnectScript = 31,
        AutomaticCertSelection = 32,
        RetainVpnOnLogoff = 33,
        UserEnforcement = 34,
        DeviceLockRequired = 35,
        DeviceLockMaximumTimeoutMinutes = 36,
        DeviceLockMinimumPasswordLength = 37,
        DeviceLockPasswordComplexity = 38,
        EnableAutomaticServerSelection = 39,
        AutoServerSelectionImprovement = 40,
        AutoServerSelectionSuspendTime = 41,
        AuthenticationTimeout = 42,
        SafeWordSofTokenIntegration = 43,
        AllowIPsecOverSSL = 44,
        ClearSmartcardPin = 45,
        IPProtocolSupport = 46,
        AllowManualHostInput = 47,
        BlockUntrustedServers = 48,
        PublicProxyServerAddress = 49,
        /// <summary>
        /// UnknownPreference is the last member and is numbered right after the real preferences.
        /// </summary>
        UnknownPreference = 50,

    }

    /// <summary>
    /// MessageType
    /// </summary>
    public enum MessageType
    {
        MsgType_Error = 0,
        MsgType_Warn = 1,
        MsgType_Info = 2,
        MsgType_Status = 3,

    }

    /// <summary>
    /// WMHintReason
    /// </summary>
    public enum WMHintReason
    {
        SECONDGUISTART = 0,
        PROXYREQUEST = 1,
        SERVICEFAILURE = 2,
        DISCONNECT = 3,
        SERVICESTOPPED = 4,
        CONNECT = 5,
        REASONUNKNOWN = 6,

    }
}
#pragma warning restore 1591
