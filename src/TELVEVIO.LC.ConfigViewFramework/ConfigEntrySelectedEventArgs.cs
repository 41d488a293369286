/*
 * Carries the data of a selected configuration tree entry and its node name to selection handlers;
 * both values are fixed when the instance is constructed.
 */
using System;
using TELVEVIO.LC.Base;

namespace TELVEVIO.LC.ConfigViewFramework
{
    public class ConfigSelectedEventArgs : EventArgs
    {
        public ConfigSelectedEventArgs(ConfigEntryData data, string configNodeName)
        {
            Data = data;
            ConfigNodeName = configNodeName;
        }

        public ConfigEntryData Data
        {
            get;
            private set;
        }

        public string ConfigNodeName
        {
            get;
            private set;
        }
    }
}
