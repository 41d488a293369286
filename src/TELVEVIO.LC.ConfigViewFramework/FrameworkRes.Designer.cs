namespace TELVEVIO.LC.ConfigViewFramework {
    using System.ComponentModel;
    using System.Resources;
    using System.Globalization;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;

    // ref. http://msdn.microsoft.com/en-us/library/bb482584.aspx
    /// <summary>
    ///   強型別資源類別，用以尋找當地語系化字串等等。
    /// </summary>
    [GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    internal class FrameworkRes {

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FrameworkRes() {
        }

        /// <summary>
        ///   傳回這個類別使用的快取過的 ResourceManager 執行個體。
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManager temp = new ResourceManager("TELVEVIO.LC.ConfigViewFramework.FrameworkRes", typeof(FrameworkRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對
        ///   使用此強型別資源類別的所有資源查閱執行
        ///   現在執行緒。
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查閱類似 Application Info 的當地語系化字串。
        /// </summary>
        internal static string ApplicationInfoCaption {
            get {
                return ResourceManager.GetString("ApplicationInfoCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Common Settings 的當地語系化字串。
        /// </summary>
        internal static string CommonSettingsCaption {
            get {
                return ResourceManager.GetString("CommonSettingsCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Common Settings 的當地語系化字串。
        /// </summary>
        internal static string CommonSettingsConfigItemName {
            get {
                return ResourceManager.GetString("CommonSettingsConfigItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 ConfigurationEntry 的當地語系化字串。
        /// </summary>
        internal static string ConfigurationEntry {
            get {
                return ResourceManager.GetString("ConfigurationEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 DIP Switch Setup 的當地語系化字串。
        /// </summary>
        internal static string DIPSwitchCaption {
            get {
                return ResourceManager.GetString("DIPSwitchCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 DIP Switch Setup 的當地語系化字串。
        /// </summary>
        internal static string DIPSwitchConfigItemName {
            get {
                return ResourceManager.GetString("DIPSwitchConfigItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Functionalities 的當地語系化字串。
        /// </summary>
        internal static string FunctionalitiesCaption {
            get {
                return ResourceManager.GetString("FunctionalitiesCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Operating Mode 的當地語系化字串。
        /// </summary>
        internal static string FunctionalitiesMode {
            get {
                return ResourceManager.GetString("FunctionalitiesMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 General Settings 的當地語系化字串。
        /// </summary>
        internal static string FunctionalitiesMode1CommonSettingsCaption {
            get {
                return ResourceManager.GetString("FunctionalitiesMode1CommonSettingsCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 General Settings 的當地語系化字串。
        /// </summary>
        internal static string FunctionalitiesMode1CommonSettingsConfigItemName {
            get {
                return ResourceManager.GetString("FunctionalitiesMode1CommonSettingsConfigItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Muting Settings 的當地語系化字串。
        /// </summary>
        internal static string FunctionalitiesMode1MutingCaption {
            get {
                return ResourceManager.GetString("FunctionalitiesMode1MutingCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Muting Settings 的當地語系化字串。
        /// </summary>
        internal static string FunctionalitiesMode1MutingConfigItemName {
            get {
                return ResourceManager.GetString("FunctionalitiesMode1MutingConfigItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Mode 4 Settings 的當地語系化字串。
        /// </summary>
        internal static string FunctionalitiesModeFour {
            get {
                return ResourceManager.GetString("FunctionalitiesModeFour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Mode 1 Settings 的當地語系化字串。
        /// </summary>
        internal static string FunctionalitiesModeOne {
            get {
                return ResourceManager.GetString("FunctionalitiesModeOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Mode 3 Settings 的當地語系化字串。
        /// </summary>
        internal static string FunctionalitiesModeThree {
            get {
                return ResourceManager.GetString("FunctionalitiesModeThree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Mode 2 Settings 的當地語系化字串。
        /// </summary>
        internal static string FunctionalitiesModeTwo {
            get {
                return ResourceManager.GetString("FunctionalitiesModeTwo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 General 的當地語系化字串。
        /// </summary>
        internal static string GeneralCaption {
            get {
                return ResourceManager.GetString("GeneralCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Hardware Setup 的當地語系化字串。
        /// </summary>
        internal static string HWSetupCaption {
            get {
                return ResourceManager.GetString("HWSetupCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 General Settings 的當地語系化字串。
        /// </summary>
        internal static string Mode2CommonSettingsCaption {
            get {
                return ResourceManager.GetString("Mode2CommonSettingsCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 General Settings 的當地語系化字串。
        /// </summary>
        internal static string Mode2CommonSettingsConfigItemName {
            get {
                return ResourceManager.GetString("Mode2CommonSettingsConfigItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Muting Settings 的當地語系化字串。
        /// </summary>
        internal static string Mode2MutingCaption {
            get {
                return ResourceManager.GetString("Mode2MutingCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Muting Settings 的當地語系化字串。
        /// </summary>
        internal static string Mode2MutingConfigItemName {
            get {
                return ResourceManager.GetString("Mode2MutingConfigItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 General Settings 的當地語系化字串。
        /// </summary>
        internal static string Mode3CommonSettingsCaption {
            get {
                return ResourceManager.GetString("Mode3CommonSettingsCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 General Settings 的當地語系化字串。
        /// </summary>
        internal static string Mode3CommonSettingsConfigItemName {
            get {
                return ResourceManager.GetString("Mode3CommonSettingsConfigItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Muting Settings 的當地語系化字串。
        /// </summary>
        internal static string Mode3MutingCaption {
            get {
                return ResourceManager.GetString("Mode3MutingCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Muting Settings 的當地語系化字串。
        /// </summary>
        internal static string Mode3MutingConfigItemName {
            get {
                return ResourceManager.GetString("Mode3MutingConfigItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 General Settings 的當地語系化字串。
        /// </summary>
        internal static string Mode4CommonSettingsCaption {
            get {
                return ResourceManager.GetString("Mode4CommonSettingsCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 General Settings 的當地語系化字串。
        /// </summary>
        internal static string Mode4CommonSettingsConfigItemName {
            get {
                return ResourceManager.GetString("Mode4CommonSettingsConfigItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Muting Settings 的當地語系化字串。
        /// </summary>
        internal static string Mode4MutingCaption {
            get {
                return ResourceManager.GetString("Mode4MutingCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Muting Settings 的當地語系化字串。
        /// </summary>
        internal static string Mode4MutingConfigItemName {
            get {
                return ResourceManager.GetString("Mode4MutingConfigItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Muting Settings 的當地語系化字串。
        /// </summary>
        internal static string MutingCaption {
            get {
                return ResourceManager.GetString("MutingCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Muting Settings 的當地語系化字串。
        /// </summary>
        internal static string MutingConfigItemName {
            get {
                return ResourceManager.GetString("MutingConfigItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 USB Config. 的當地語系化字串。
        /// </summary>
        internal static string RootCaption {
            get {
                return ResourceManager.GetString("RootCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 USB Config. 的當地語系化字串。
        /// </summary>
        internal static string USBCaption {
            get {
                return ResourceManager.GetString("USBCaption", resourceCulture);
            }
        }
    }
}
