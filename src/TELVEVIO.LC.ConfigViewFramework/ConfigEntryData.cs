namespace TELVEVIO.LC.ConfigViewFramework {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class ConfigEntryData {
        
        private string pageClassTypeField;
        
        private string vMClassTypeField;
        
        private int pageIdField;
        
        private bool pageIdFieldSpecified;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PageClassType {
            get {
                return this.pageClassTypeField;
            }
            set {
                this.pageClassTypeField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VMClassType {
            get {
                return this.vMClassTypeField;
            }
            set {
                this.vMClassTypeField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PageId {
            get {
                return this.pageIdField;
            }
            set {
                this.pageIdField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool PageIdSpecified {
            get {
                return this.pageIdFieldSpecified;
            }
            set {
                this.pageIdFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HelpContext { get; set; }
    }
}
