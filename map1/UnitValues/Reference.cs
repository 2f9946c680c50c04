/*
 * Maps part of a WaterML 1.0 document onto classes that XmlSerializer reads and writes: a site
 * code with its agency attributes, time zone info, geographic and local coordinates, notes, and a
 * series catalog. The attributes on each property decide whether it becomes an XML attribute, a
 * child element written in a fixed order, or the element's own text. Objects nest by reference:
 * SiteInfoTypeGeoLocation holds a GeogLocationType and an array of local XY points, the points and
 * seriesCatalogType each hold NoteType arrays, and timeZoneInfo holds one object per zone. Every
 * class implements INotifyPropertyChanged the same way: each setter stores the value first and
 * then raises PropertyChanged with the property's name, so handlers already see the new value.
 */
namespace map1.UnitValues {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cuahsi.org/waterML/1.0/")]
    public class SiteInfoTypeSiteCode : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A bool cannot be null, so whether the defaultId attribute is present is tracked apart
        /// from its value in defaultIdFieldSpecified.
        /// </summary>
        private bool defaultIdField;
        
        /// <summary>
        /// Follows the XmlSerializer convention of a property plus "Specified": while false,
        /// defaultId is left out of the output whatever it holds. When reading, the serializer sets
        /// it to true if the attribute was present.
        /// </summary>
        private bool defaultIdFieldSpecified;
        
        /// <summary>
        /// This string field and the three below map to optional attributes and stay null when the
        /// attribute is absent, so readers of these values must allow for null.
        /// </summary>
        private string networkField;
        
        private string siteIDField;
        
        private string agencyCodeField;
        
        private string agencyNameField;
        
        /// <summary>
        /// Holds the element's text content, not an attribute, because Value carries XmlText.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool defaultId {
            get {
                return this.defaultIdField;
            }
            // The event is raised on every assignment, even when the new value equals the old one,
            // because nothing compares the two first.
            set {
                this.defaultIdField = value;
                this.RaisePropertyChanged("defaultId");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultIdSpecified {
            get {
                return this.defaultIdFieldSpecified;
            }
            // Assigning defaultId in code does not touch this flag. A caller must also set
            // defaultIdSpecified to true, or the serializer drops the attribute.
            set {
                this.defaultIdFieldSpecified = value;
                this.RaisePropertyChanged("defaultIdSpecified");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
                this.RaisePropertyChanged("network");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string siteID {
            get {
                return this.siteIDField;
            }
            set {
                this.siteIDField = value;
                this.RaisePropertyChanged("siteID");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string agencyCode {
            get {
                return this.agencyCodeField;
            }
            set {
                this.agencyCodeField = value;
                this.RaisePropertyChanged("agencyCode");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string agencyName {
            get {
                return this.agencyNameField;
            }
            set {
                this.agencyNameField = value;
                this.RaisePropertyChanged("agencyName");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Example: for a siteCode element with an agencyCode attribute and the text "X1",
            // agencyCode holds the attribute and Value holds "X1".
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Left null until a handler subscribes. RaisePropertyChanged checks for that, so setters
        /// work with no subscribers.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler is copied into a local before the null test. A subscriber removed on another
        /// thread between the test and the call therefore cannot leave a null delegate to invoke.
        /// The method is protected, so a derived class can raise the event for its own properties.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cuahsi.org/waterML/1.0/")]
    public class timeZoneInfo : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A null zone object is not written as an element at all; on reading, an absent element
        /// leaves this field null.
        /// </summary>
        private timeZoneInfoDefaultTimeZone defaultTimeZoneField;

        private timeZoneInfoDaylightSavingsTimeZone daylightSavingsTimeZoneField;

        /// <summary>
        /// A bool attribute with a default value, so unlike defaultId it needs no Specified flag to
        /// be optional.
        /// </summary>
        private bool siteUsesDaylightSavingsTimeField;

        /// <summary>
        /// Sets false to match DefaultValue(false) on the property. Because they match, a new
        /// object writes no siteUsesDaylightSavingsTime attribute, and a read that finds no
        /// attribute leaves false here.
        /// </summary>
        public timeZoneInfo() {
            this.siteUsesDaylightSavingsTimeField = false;
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public timeZoneInfoDefaultTimeZone defaultTimeZone {
            // Order=0 and Order=1 on the two zone elements fix the sequence in which the
            // serializer writes them: default zone first, then daylight savings zone.
            get {
                return this.defaultTimeZoneField;
            }
            set {
                this.defaultTimeZoneField = value;
                this.RaisePropertyChanged("defaultTimeZone");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public timeZoneInfoDaylightSavingsTimeZone daylightSavingsTimeZone {
            get {
                return this.daylightSavingsTimeZoneField;
            }
            set {
                this.daylightSavingsTimeZoneField = value;
                this.RaisePropertyChanged("daylightSavingsTimeZone");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool siteUsesDaylightSavingsTime {
            get {
                return this.siteUsesDaylightSavingsTimeField;
            }
            set {
                this.siteUsesDaylightSavingsTimeField = value;
                this.RaisePropertyChanged("siteUsesDaylightSavingsTime");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cuahsi.org/waterML/1.0/")]
    public class timeZoneInfoDefaultTimeZone : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Same shape as timeZoneInfoDaylightSavingsTimeZone, but it is a separate class, so a
        /// value of one cannot be assigned to a property typed as the other without copying its
        /// fields.
        /// </summary>
        private string zoneAbbreviationField;
        
        /// <summary>
        /// Kept as the attribute's raw text; nothing here parses it into a number or a time offset.
        /// </summary>
        private string zoneOffsetField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string ZoneAbbreviation {
            get {
                return this.zoneAbbreviationField;
            }
            set {
                this.zoneAbbreviationField = value;
                this.RaisePropertyChanged("ZoneAbbreviation");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ZoneOffset {
            get {
                return this.zoneOffsetField;
            }
            // Only the setter raises the event, so a change made to the field directly is not
            // reported.
            set {
                this.zoneOffsetField = value;
                this.RaisePropertyChanged("ZoneOffset");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cuahsi.org/waterML/1.0/")]
    public class timeZoneInfoDaylightSavingsTimeZone : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The abbreviation attribute of the daylight savings zone; null when the attribute is
        /// absent.
        /// </summary>
        private string zoneAbbreviationField;
        
        /// <summary>
        /// Raw attribute text, like the offset of the default zone. Any conversion to a time span
        /// happens elsewhere.
        /// </summary>
        private string zoneOffsetField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string ZoneAbbreviation {
            get {
                return this.zoneAbbreviationField;
            }
            set {
                this.zoneAbbreviationField = value;
                this.RaisePropertyChanged("ZoneAbbreviation");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ZoneOffset {
            get {
                return this.zoneOffsetField;
            }
            set {
                this.zoneOffsetField = value;
                this.RaisePropertyChanged("ZoneOffset");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cuahsi.org/waterML/1.0/")]
    public class SiteInfoTypeGeoLocation : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The geographic position element, written first (Order=0). It may hold a subtype of
        /// GeogLocationType, since that class lists two derived types for the serializer.
        /// </summary>
        private GeogLocationType geogLocationField;

        /// <summary>
        /// Maps to repeated localSiteXY elements placed directly in the parent, with no wrapper
        /// element. Only replacing the whole array raises the event; changing an item inside it
        /// does not.
        /// </summary>
        private SiteInfoTypeGeoLocationLocalSiteXY[] localSiteXYField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GeogLocationType geogLocation {
            get {
                return this.geogLocationField;
            }
            set {
                this.geogLocationField = value;
                this.RaisePropertyChanged("geogLocation");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("localSiteXY", Order=1)]
        public SiteInfoTypeGeoLocationLocalSiteXY[] localSiteXY {
            get {
                return this.localSiteXYField;
            }
            set {
                this.localSiteXYField = value;
                this.RaisePropertyChanged("localSiteXY");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(LatLonPointType))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(LatLonBoxType))]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cuahsi.org/waterML/1.0/")]
    public class GeogLocationType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// XmlInclude on this class lets the serializer accept LatLonPointType and LatLonBoxType
        /// wherever a GeogLocationType is expected, marking them with xsi:type on output.
        /// </summary>
        private string srsField;

        /// <summary>
        /// Starts srs at the same string that DefaultValue names on the property, so the two stay
        /// in step.
        /// </summary>
        public GeogLocationType() {
            // With the field equal to the DefaultValue string, the srs attribute is not written.
            // When a document has no srs attribute, this value remains after reading. Changing the
            // default means changing both places.
            this.srsField = "EPSG:4326";
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute("EPSG:4326")]
        public string srs {
            get {
                return this.srsField;
            }
            set {
                this.srsField = value;
                this.RaisePropertyChanged("srs");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cuahsi.org/waterML/1.0/")]
    public class SiteInfoTypeGeoLocationLocalSiteXY : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// X and Y are required elements with no Specified flag, so they are always written. An
        /// unset coordinate is written as 0.
        /// </summary>
        private double xField;
        
        private double yField;
        
        /// <summary>
        /// Z is optional. It is written only while zFieldSpecified is true, and it reads as 0 when
        /// absent.
        /// </summary>
        private double zField;
        
        private bool zFieldSpecified;
        
        /// <summary>
        /// Zero or more note elements, written after Z (Order=3) and before the end of the point.
        /// </summary>
        private NoteType[] noteField;
        
        /// <summary>
        /// An attribute of the point, so it is written on the localSiteXY start tag whatever the
        /// element order.
        /// </summary>
        private string projectionInformationField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double X {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
                this.RaisePropertyChanged("X");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
                this.RaisePropertyChanged("Y");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double Z {
            get {
                return this.zField;
            }
            // Setting Z leaves ZSpecified as it was. Example: setting Z to 12.5 on a new point
            // still writes no Z element until ZSpecified is set to true.
            set {
                this.zField = value;
                this.RaisePropertyChanged("Z");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZSpecified {
            get {
                return this.zFieldSpecified;
            }
            set {
                // The serializer sets this to true when it reads a Z element, which lets code tell
                // a stored 0 apart from a missing value.
                this.zFieldSpecified = value;
                this.RaisePropertyChanged("ZSpecified");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("note", Order=3)]
        public NoteType[] note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("note");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string projectionInformation {
            get {
                return this.projectionInformationField;
            }
            set {
                this.projectionInformationField = value;
                this.RaisePropertyChanged("projectionInformation");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cuahsi.org/waterML/1.0/")]
    public class NoteType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The four attribute fields carry no namespace in their XmlAttribute, so they are written
        /// as unqualified attributes on the note element.
        /// </summary>
        private string typeField;
        
        /// <summary>
        /// Held as plain text; nothing here checks that it forms a valid reference.
        /// </summary>
        private string hrefField;
        
        private string titleField;
        
        private string showField;
        
        /// <summary>
        /// Receives the note's text content through XmlText.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string href {
            get {
                return this.hrefField;
            }
            set {
                // Like every setter here, it stores the value before raising the event, so a
                // handler reading href gets the new value.
                this.hrefField = value;
                this.RaisePropertyChanged("href");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("title");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string show {
            get {
                return this.showField;
            }
            set {
                this.showField = value;
                this.RaisePropertyChanged("show");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // The text content of the note. The serializer leaves it null for an empty element
                // with no text.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cuahsi.org/waterML/1.0/")]
    public class seriesCatalogType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Notes come first in the catalog (Order=0), as repeated note elements with no wrapper.
        /// </summary>
        private NoteType[] noteField;

        /// <summary>
        /// Repeated series elements after the notes (Order=1). Null on write means no series
        /// elements are produced.
        /// </summary>
        private seriesCatalogTypeSeries[] seriesField;

        /// <summary>
        /// Typed as object, so what it holds after reading depends on the content the serializer
        /// meets. Code that reads it must test its runtime type before use.
        /// </summary>
        private object extensionField;

        /// <summary>
        /// An optional attribute. It is null when absent and omitted from output when null.
        /// </summary>
        private string menuGroupNameField;

        /// <summary>
        /// Declared with the anyURI schema type but held as a string; nothing in this class checks
        /// its form.
        /// </summary>
        private string serviceWsdlField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("note", Order=0)]
        public NoteType[] note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("note");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("series", Order=1)]
        public seriesCatalogTypeSeries[] series {
            get {
                return this.seriesField;
            }
            set {
                this.seriesField = value;
                // Replacing the series array raises the event. Editing a series object inside the
                // array does not fire this class's event.
                this.RaisePropertyChanged("series");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public object extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("extension");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string menuGroupName {
            get {
                return this.menuGroupNameField;
            }
            set {
                this.menuGroupNameField = value;
                this.RaisePropertyChanged("menuGroupName");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string serviceWsdl {
            get {
                return this.serviceWsdlField;
            }
            set {
                this.serviceWsdlField = value;
                this.RaisePropertyChanged("serviceWsdl");
            }
        }
        
        /// <summary>
        /// Same contract as in the other classes: raised after each setter stores its value, with
        /// the property name as the argument.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Takes the same local copy of the handler before testing for null and calling it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
