/*
 * Holds the WaterML response model that XmlSerializer reads service replies into. A time series
 * reply nests source info, one variable's description and its dated values; a site reply lists
 * sites, each with its series catalogs; a variables reply wraps a list of variable descriptions.
 * Each property keeps a plain backing field, and its setter stores the value and then raises
 * PropertyChanged, so bound views can refresh as objects are filled. Element members carry an
 * Order that fixes the sequence in which child elements are read and written. The abstract
 * SourceInfoType and TimePeriodType stand for several concrete XML types, and the xsi:type
 * attribute in the reply picks which one is created.
 */
namespace map1.UnitValues {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(SiteInfoType))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(DataSetInfoType))]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cuahsi.org/waterML/1.0/")]
    public abstract partial class SourceInfoType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This class declares no properties, so nothing in it raises this event. It fires only
        /// when code in a deriving type calls the protected RaisePropertyChanged below.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected, so only this class and types deriving from it can announce a change. Outside
        /// code learns of changes only by subscribing to PropertyChanged.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied first. If another thread removes the last handler between the
            // null check and the call, the local copy still holds the old handler list, so the
            // call can't hit a null reference.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the event is null and the change simply goes unreported. Setting
            // a property never fails for lack of listeners.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread, in subscription order. An
                // exception thrown by one handler propagates out of the property setter and skips
                // the handlers after it.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeIntervalType))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeSingleType))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(TimePeriodRealTimeType))]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cuahsi.org/waterML/1.0/")]
    public abstract partial class TimePeriodType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// TimePeriodType holds no period data itself; the shape of a period comes from the
        /// included subtype that xsi:type names. Because the base is abstract, an element without a
        /// matching xsi:type can't be read into it, and deserialization throws.
        /// </summary>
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
    public partial class seriesCatalogTypeSeries : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// AnonymousType marks this as the inline type of a series element within a catalog, not a
        /// named schema type. This field holds the description of the variable the series measures
        /// and stays null when that element is missing from the reply.
        /// </summary>
        private VariableInfoType variableField;
        
        /// <summary>
        /// Set from the valueCount element exactly as the service reports it; nothing here counts
        /// or checks the values it describes. A reply lacking the element leaves 0, which reads the
        /// same as a series that has no values.
        /// </summary>
        private int valueCountField;
        
        /// <summary>
        /// Typed as the abstract TimePeriodType, so at runtime it holds one of the three included
        /// subtypes. Code that needs the actual begin and end times must test which subtype it got.
        /// </summary>
        private TimePeriodType variableTimeIntervalField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VariableInfoType variable {
            get {
                return this.variableField;
            }
            set {
                // The field is stored before the event is raised, so a handler that reads variable
                // already sees the new value.
                this.variableField = value;
                // The setter makes no comparison with the old value, so assigning the same object
                // again still raises the event. Every setter in this namespace behaves the same
                // way.
                this.RaisePropertyChanged("variable");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int valueCount {
            get {
                return this.valueCountField;
            }
            set {
                this.valueCountField = value;
                this.RaisePropertyChanged("valueCount");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TimePeriodType variableTimeInterval {
            get {
                return this.variableTimeIntervalField;
            }
            set {
                this.variableTimeIntervalField = value;
                this.RaisePropertyChanged("variableTimeInterval");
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
    public partial class VariableInfoType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Filled with one entry per repeated variableCode element, with no wrapper element around
        /// them. A variable can therefore carry several codes, each tagged with its own vocabulary.
        /// </summary>
        private VariableInfoTypeVariableCode[] variableCodeField;
        
        /// <summary>
        /// Orders 0 through 7 make the serializer expect, in this sequence: variableCode,
        /// variableName, valueType, dataType, generalCategory, sampleMedium, units, NoDataValue.
        /// Any member added later needs an Order too, because XmlSerializer rejects a class that
        /// mixes ordered and unordered elements.
        /// </summary>
        private string variableNameField;
        
        /// <summary>
        /// valueType, dataType, generalCategory and sampleMedium keep the raw text the service
        /// sends. No check against a vocabulary happens here.
        /// </summary>
        private string valueTypeField;
        
        private string dataTypeField;
        
        private string generalCategoryField;
        
        private string sampleMediumField;
        
        /// <summary>
        /// Units arrive as a single text value, not as a structured unit description.
        /// </summary>
        private string unitsField;
        
        /// <summary>
        /// This is a double, while ValueSingleVariable.Value is a decimal. C# has no implicit
        /// conversion between the two, so comparing a reading to this marker needs an explicit
        /// cast.
        /// </summary>
        private double NoDataValueField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("variableCode", Order=0)]
        public VariableInfoTypeVariableCode[] variableCode {
            get {
                return this.variableCodeField;
            }
            set {
                // Only replacing the whole array raises variableCode. Writing into an element of
                // the existing array raises nothing, because this setter never runs.
                this.variableCodeField = value;
                this.RaisePropertyChanged("variableCode");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string variableName {
            get {
                return this.variableNameField;
            }
            set {
                this.variableNameField = value;
                this.RaisePropertyChanged("variableName");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string valueType {
            get {
                return this.valueTypeField;
            }
            set {
                this.valueTypeField = value;
                this.RaisePropertyChanged("valueType");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string dataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
                this.RaisePropertyChanged("dataType");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string generalCategory {
            get {
                return this.generalCategoryField;
            }
            set {
                this.generalCategoryField = value;
                this.RaisePropertyChanged("generalCategory");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string sampleMedium {
            get {
                return this.sampleMediumField;
            }
            set {
                this.sampleMediumField = value;
                this.RaisePropertyChanged("sampleMedium");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
                this.RaisePropertyChanged("units");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public double NoDataValue {
            get {
                return this.NoDataValueField;
            }
            set {
                this.NoDataValueField = value;
                this.RaisePropertyChanged("NoDataValue");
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
    public partial class VariableInfoTypeVariableCode : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Read from the vocabulary attribute as an xs:normalizedString. Together with Value below,
        /// an element such as &lt;variableCode vocabulary="A"&gt;B&lt;/variableCode&gt; yields
        /// vocabulary "A" and Value "B".
        /// </summary>
        private string vocabularyField;
        
        /// <summary>
        /// Filled from the element's own text content rather than from a child element, because the
        /// property is marked XmlText.
        /// </summary>
        private string ValueField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string vocabulary {
            get {
                return this.vocabularyField;
            }
            set {
                this.vocabularyField = value;
                this.RaisePropertyChanged("vocabulary");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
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
    public partial class TimeSeriesResponseType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds the single time series a values reply carries. GetValuesObjectResponse wraps this
        /// type as its message body, and GetValuesObjectCompletedEventArgs returns it as Result.
        /// </summary>
        private TimeSeriesType timeSeriesField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeSeriesType timeSeries {
            get {
                return this.timeSeriesField;
            }
            set {
                this.timeSeriesField = value;
                this.RaisePropertyChanged("timeSeries");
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
    public partial class TimeSeriesType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Typed as the abstract SourceInfoType, so it holds whichever included subtype xsi:type
        /// names, SiteInfoType or DataSetInfoType. Callers must test the runtime type before they
        /// use subtype members.
        /// </summary>
        private SourceInfoType sourceInfoField;
        
        /// <summary>
        /// This is the same VariableInfoType used in catalog entries and in variables replies, so
        /// code that reads variable metadata works on all three reply kinds.
        /// </summary>
        private VariableInfoType variableField;
        
        /// <summary>
        /// Contains the readings themselves. Order 2 places this element after sourceInfo and
        /// variable in the reply.
        /// </summary>
        private TsValuesSingleVariableType valuesField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SourceInfoType sourceInfo {
            get {
                return this.sourceInfoField;
            }
            set {
                this.sourceInfoField = value;
                this.RaisePropertyChanged("sourceInfo");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VariableInfoType variable {
            get {
                return this.variableField;
            }
            set {
                this.variableField = value;
                this.RaisePropertyChanged("variable");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TsValuesSingleVariableType values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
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
    public partial class TsValuesSingleVariableType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Filled with one entry per repeated value element, with no wrapper element. Entries keep
        /// the order in which they appear in the reply; nothing here sorts them by dateTime.
        /// </summary>
        private ValueSingleVariable[] valueField;
        
        /// <summary>
        /// Read from the count attribute on the values element and kept independent of the array.
        /// The number of entries actually read is value.Length, which can differ from count.
        /// </summary>
        private int countField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("value", Order=0)]
        public ValueSingleVariable[] value {
            get {
                return this.valueField;
            }
            set {
                // As with variableCode, only assigning a new array notifies. Changing value[i] in
                // place does not.
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public int count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
                this.RaisePropertyChanged("count");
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
    public partial class ValueSingleVariable : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Read from the dateTime attribute as xs:dateTime. Text that can't be parsed as
        /// xs:dateTime makes the whole deserialization throw, not just this entry.
        /// </summary>
        private System.DateTime dateTimeField;
        
        /// <summary>
        /// The reading is taken from the element's text as a decimal, which keeps the written
        /// digits exactly. For example, 0.1 stays 0.1 instead of becoming the nearest double.
        /// </summary>
        private decimal ValueField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime dateTime {
            get {
                return this.dateTimeField;
            }
            set {
                this.dateTimeField = value;
                this.RaisePropertyChanged("dateTime");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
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
    public partial class SiteInfoResponseType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Filled with one entry per repeated site element directly under the reply, with no
        /// wrapper element. GetSitesResponse and GetSiteInfoObjectResponse both carry this type as
        /// their body.
        /// </summary>
        private SiteInfoResponseTypeSite[] siteField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("site", Order=0)]
        public SiteInfoResponseTypeSite[] site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
                this.RaisePropertyChanged("site");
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
    public partial class SiteInfoResponseTypeSite : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Declared as SiteInfoType, which SourceInfoType lists as an included subtype, so the same
        /// class describes a site here and the source of a time series.
        /// </summary>
        private SiteInfoType siteInfoField;
        
        /// <summary>
        /// Collects repeated seriesCatalog elements under a site, with no wrapper element, and
        /// keeps them in reply order.
        /// </summary>
        private seriesCatalogType[] seriesCatalogField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SiteInfoType siteInfo {
            get {
                return this.siteInfoField;
            }
            set {
                this.siteInfoField = value;
                this.RaisePropertyChanged("siteInfo");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("seriesCatalog", Order=1)]
        public seriesCatalogType[] seriesCatalog {
            get {
                return this.seriesCatalogField;
            }
            set {
                this.seriesCatalogField = value;
                this.RaisePropertyChanged("seriesCatalog");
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
    public partial class VariablesResponseType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// XmlArray with XmlArrayItem means the reply has a variables wrapper element containing
        /// one variable element per entry, unlike site and value, which repeat without a wrapper.
        /// Because IsNullable is false, a null entry is left out when writing rather than emitted
        /// as xsi:nil.
        /// </summary>
        private VariableInfoType[] variablesField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("variable", IsNullable=false)]
        public VariableInfoType[] variables {
            get {
                return this.variablesField;
            }
            set {
                this.variablesField = value;
                // The name passed here must match the property name exactly, or a binding that
                // listens for "variables" misses the change.
                this.RaisePropertyChanged("variables");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Each class in this namespace owns its own copy of this helper and event. Any change to
        /// the notification pattern has to be repeated in every class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
