namespace TELVEVIO.LC.ConfigViewFramework {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml.Serialization;
    using TELVEVIO.LC.Base;
    using TELVEVIO.LC.Enums;
    using TELVEVIO.LC.ViewModelCommon;
    using TELVEVIO.LC.ConfigViewInterface;
    using TELVEVIO.LC.Utilities;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConfigEntry : ConfigViewModelBase, ILcConfigEntry {
        private const string Comma = ",";
        private const int InvalidWindowId = -1;

        private string displayName_;
        private string configItemName_;
        private ConfigEntryData dataField;
        
        private ConfigEntry[] configEntry1Field;
        
        private string nameField;
        
        private string supportedHwTypesField;

        private bool isExpanded_;
        private bool isSelected_;
        private EventHandler<ConfigSelectedEventArgs> selectedEvent_;
        private bool visibility_;

        public ConfigEntry() : base(InvalidWindowId) { }

        public ConfigEntry(int windowId) : base(windowId) { }

        public string DisplayedName {
            get {
                string resName = this.Name.Replace(" ", "") + "Caption";
                this.displayName_ = FrameworkRes.ResourceManager.GetString(resName, FrameworkRes.Culture) ?? this.Name;
                return this.displayName_;
            }

            set {
                if (this.displayName_ != value) {
                    this.OnPropertyChanged("DisplayedName");
                }
            }
        }

        public string ConfigItemName {
            get {
                string resName = this.Name.Replace(" ", "") + "ConfigItemName";
                this.configItemName_ = FrameworkRes.ResourceManager.GetString(resName, FrameworkRes.Culture) ?? this.DisplayedName;
                return this.configItemName_;
            }

            set {
                if (this.configItemName_ != value) {
                    this.OnPropertyChanged("ConfigItemName");
                }
            }
        }

        public void SetWindowId(int windowId) {
            this.WindowId = windowId;
            if (this.ConfigEntries != null) {
                foreach (var item in this.ConfigEntries) {
                    item.SetWindowId(windowId);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConfigEntryData Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ConfigEntry")]
        public ConfigEntry[] ConfigEntries {
            get {
                return this.configEntry1Field;
            }
            set {
                this.configEntry1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupportedHwTypes {
            get {
                return this.supportedHwTypesField;
            }
            set {
                this.supportedHwTypesField = value;
            }
        }

        public IEnumerable<HwType> SupportHwList {
            get {
                if (this.SupportedHwTypes != null) {
                    string[] supportHws = Regex.Split(this.SupportedHwTypes, ConfigEntry.Comma, RegexOptions.IgnoreCase);
                    return supportHws.Select(supportType => {
                        Nullable<HwType> hwType = EnumUtil<HwType>.GetEnumFromString(supportType, default(Nullable<HwType>));
                        if (hwType.HasValue) {
                            return hwType.Value;
                        }
                        throw new LcException(this.ToString(), "The HwType should not be null.");
                    });
                }
                return null;
            }            
        }

        public bool IsExpanded {
            get { return this.isExpanded_; }
            set {
                if (value != this.isExpanded_) {
                    this.isExpanded_ = value;
                    this.OnPropertyChanged("IsExpanded");
                }
            }
        }

        public bool IsSelected {
            get { return this.isSelected_; }
            set {
                if (value != this.isSelected_) {
                    this.isSelected_ = value;
                    if (this.selectedEvent_ != null) {
                        if (value && this.Data != null) {
                            ConfigSelectedEventArgs args = new ConfigSelectedEventArgs(this.Data, this.ConfigItemName);
                            this.selectedEvent_(this, args);
                        }
                    }
                    this.OnPropertyChanged("IsSelected");
                }
            }
        }

        public bool Visibility {
            get { return this.visibility_; }
            set {
                if (value != this.visibility_) {
                    this.visibility_ = value;
                    this.OnPropertyChanged("Visibility");
                }
            }
        }

        public event EventHandler<ConfigSelectedEventArgs> Selected {
            add {
                this.selectedEvent_ += value;
            }
            remove {
                this.selectedEvent_ -= value;
            }
        }
    }
}
