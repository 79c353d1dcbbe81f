/*
 * Data class for one activity record in the service's Activity XML namespace. XmlSerializer fills
 * it from arrays such as ReadActivitiesResponse1 and writes it when Activity arrays go out in
 * create or update requests. Each property only reads or writes its own backing field, with no
 * checks or notifications, so the attributes alone decide how empty values appear in the XML.
 */
namespace BrateTro.p6ws.activities {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public partial class Activity {
        
        private System.Nullable<System.DateTime> actualFinishDateField;
        
        private System.Nullable<System.DateTime> actualStartDateField;
        
        private System.Nullable<System.DateTime> earlyFinishDateField;
        
        private System.Nullable<System.DateTime> earlyStartDateField;
        
        private string idField;
        
        private System.Nullable<bool> isCriticalField;
        
        private System.Nullable<System.DateTime> lateFinishDateField;
        
        private System.Nullable<System.DateTime> lateStartDateField;
        
        private string nameField;
        
        private int objectIdField;
        
        /// <summary>
        /// IsNullable=true: a null date is still written, as an empty element marked xsi:nil, and
        /// such an element reads back as null instead of failing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ActualFinishDate {
            get {
                return this.actualFinishDateField;
            }
            set {
                this.actualFinishDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ActualStartDate {
            get {
                return this.actualStartDateField;
            }
            set {
                this.actualStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EarlyFinishDate {
            get {
                return this.earlyFinishDateField;
            }
            set {
                this.earlyFinishDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EarlyStartDate {
            get {
                return this.earlyStartDateField;
            }
            set {
                this.earlyStartDateField = value;
            }
        }
        
        /// <summary>
        /// Id has no IsNullable, so a null Id is left out of the XML rather than written as nil.
        /// </summary>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <summary>
        /// Three states, true, false or null, with null sent as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsCritical {
            get {
                return this.isCriticalField;
            }
            set {
                this.isCriticalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LateFinishDate {
            get {
                return this.lateFinishDateField;
            }
            set {
                this.lateFinishDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LateStartDate {
            get {
                return this.lateStartDateField;
            }
            set {
                this.lateStartDateField = value;
            }
        }
        
        /// <summary>
        /// Name, like Id, is a string without IsNullable: null leaves the element out, while an
        /// empty string writes an empty element.
        /// </summary>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// A plain int with no Specified flag, so ObjectId is always written, as 0 on a record
        /// whose id was never assigned.
        /// </summary>
        public int ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
    }
}
