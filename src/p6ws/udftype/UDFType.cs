/*
 * Holds one user-defined field type as a serializable data object in the UDFType XML namespace. It
 * keeps four private fields behind get/set properties that store whatever they are given with no
 * checks, so a null Title or a zero ObjectId passes through as is.
 */
namespace BrateTro.p6ws.udftype {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFType/V1")]
    public partial class UDFType {
        
        private UDFTypeDataType dataTypeField;
        
        /// <summary>
        /// An int, not nullable, so an object that was never given an id reads as 0.
        /// </summary>
        private int objectIdField;
        
        private UDFTypeSubjectArea subjectAreaField;
        
        private string titleField;
        
        public UDFTypeDataType DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        public int ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
        
        public UDFTypeSubjectArea SubjectArea {
            get {
                return this.subjectAreaField;
            }
            set {
                this.subjectAreaField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
}
