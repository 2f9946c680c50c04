namespace map1.UnitValues {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cuahsi.org/waterML/1.0/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SiteInfoType : SourceInfoType {
        
        private string siteNameField;
        
        private SiteInfoTypeSiteCode[] siteCodeField;
        
        private timeZoneInfo timeZoneInfoField;
        
        private SiteInfoTypeGeoLocation geoLocationField;
        
        private double elevation_mField;
        
        private bool elevation_mFieldSpecified;
        
        private string verticalDatumField;
        
        private NoteType[] noteField;
        
        private object extensionField;
        
        private string[] altnameField;
        
        private string oidField;
        
        private System.DateTime metadataDateTimeField;
        
        private bool metadataDateTimeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string siteName {
            get {
                return this.siteNameField;
            }
            set {
                this.siteNameField = value;
                this.RaisePropertyChanged("siteName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("siteCode", Order=1)]
        public SiteInfoTypeSiteCode[] siteCode {
            get {
                return this.siteCodeField;
            }
            set {
                this.siteCodeField = value;
                this.RaisePropertyChanged("siteCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public timeZoneInfo timeZoneInfo {
            get {
                return this.timeZoneInfoField;
            }
            set {
                this.timeZoneInfoField = value;
                this.RaisePropertyChanged("timeZoneInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SiteInfoTypeGeoLocation geoLocation {
            get {
                return this.geoLocationField;
            }
            set {
                this.geoLocationField = value;
                this.RaisePropertyChanged("geoLocation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double elevation_m {
            get {
                return this.elevation_mField;
            }
            set {
                this.elevation_mField = value;
                this.RaisePropertyChanged("elevation_m");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool elevation_mSpecified {
            get {
                return this.elevation_mFieldSpecified;
            }
            set {
                this.elevation_mFieldSpecified = value;
                this.RaisePropertyChanged("elevation_mSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string verticalDatum {
            get {
                return this.verticalDatumField;
            }
            set {
                this.verticalDatumField = value;
                this.RaisePropertyChanged("verticalDatum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("note", Order=6)]
        public NoteType[] note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("note");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public object extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("extension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("altname", Order=8)]
        public string[] altname {
            get {
                return this.altnameField;
            }
            set {
                this.altnameField = value;
                this.RaisePropertyChanged("altname");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string oid {
            get {
                return this.oidField;
            }
            set {
                this.oidField = value;
                this.RaisePropertyChanged("oid");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime metadataDateTime {
            get {
                return this.metadataDateTimeField;
            }
            set {
                this.metadataDateTimeField = value;
                this.RaisePropertyChanged("metadataDateTime");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool metadataDateTimeSpecified {
            get {
                return this.metadataDateTimeFieldSpecified;
            }
            set {
                this.metadataDateTimeFieldSpecified = value;
                this.RaisePropertyChanged("metadataDateTimeSpecified");
            }
        }
    }
}
