/*
 * Holds one user-defined field value as a serializable data object. UDFTypeObjectId and
 * UDFTypeSubjectArea name the field type it belongs to, ForeignObjectId names the object it is set
 * on, and the value itself sits in one of Double, Integer, Text, StartDate or FinishDate. The
 * properties only store and return their fields, so nothing here stops more than one value slot
 * from being filled.
 */
namespace BrateTro.p6ws.udfvalue {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1")]
    public partial class UDFValue {
        
        private System.Nullable<double> doubleField;
        
        private System.Nullable<System.DateTime> finishDateField;
        
        /// <summary>
        /// These ids are plain ints, so an unset id reads as 0, unlike the nullable value slots.
        /// </summary>
        private int foreignObjectIdField;
        
        private System.Nullable<int> integerField;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private string textField;
        
        private int uDFTypeObjectIdField;
        
        private UDFValueUDFTypeSubjectArea uDFTypeSubjectAreaField;
        
        /// <summary>
        /// Marked IsNullable, so a null value is written as an empty element with xsi:nil="true"
        /// rather than left out; the same holds for the other nullable slots.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Double {
            get {
                return this.doubleField;
            }
            set {
                this.doubleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> FinishDate {
            get {
                return this.finishDateField;
            }
            set {
                this.finishDateField = value;
            }
        }
        
        public int ForeignObjectId {
            get {
                return this.foreignObjectIdField;
            }
            set {
                this.foreignObjectIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Integer {
            get {
                return this.integerField;
            }
            set {
                this.integerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <summary>
        /// Text has no IsNullable, so a null string is left out of the XML instead of being written
        /// as nil.
        /// </summary>
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public int UDFTypeObjectId {
            get {
                return this.uDFTypeObjectIdField;
            }
            set {
                this.uDFTypeObjectIdField = value;
            }
        }
        
        public UDFValueUDFTypeSubjectArea UDFTypeSubjectArea {
            get {
                return this.uDFTypeSubjectAreaField;
            }
            set {
                this.uDFTypeSubjectAreaField = value;
            }
        }
    }
}
