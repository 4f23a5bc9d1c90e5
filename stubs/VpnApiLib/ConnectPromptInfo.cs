// Stand-in for the VPN client's COM server, used where COM is not available: the login prompt
// that the stand-in VpnApiClass sends, with its entries.
using System;
using System.Collections.Generic;

namespace VpnApiLib
{
    public class ConnectPromptInfo : IConnectPromptInfo
    {
        private readonly InterfaceCollection entries = new InterfaceCollection();

        public ConnectPromptInfo(String message, params String[] promptNames)
        {
            Message = message;
            foreach (String promptName in promptNames)
            {
                entries.Add(new PromptEntry(promptName));
            }
        }

        public String Message { get; }

        public Int32 CountPromptEntry
        {
            get { return entries.Count; }
        }

        public IInterfaceCollection PromptEntries
        {
            get { return entries; }
        }
    }

    /// <summary>
    /// Indexed from 1, as the client's collections are.
    /// </summary>
    public class InterfaceCollection : IInterfaceCollection
    {
        private readonly List<Object> items = new List<Object>();

        public Object this[Int32 index]
        {
            get { return items[index - 1]; }
        }

        public Int32 Count
        {
            get { return items.Count; }
        }

        public void Add(Object item)
        {
            items.Add(item);
        }
    }

    public class PromptEntry : IPromptEntry
    {
        public PromptEntry(String promptName)
        {
            PromptName = promptName;
            Value = "";
        }

        public String PromptName { get; }

        public String Value { get; set; }
    }
}
