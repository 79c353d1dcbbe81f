/*
 * Message contracts and XML body types for the EPS operations of the SOAP service, shaped like the
 * activity messages: unwrapped contracts whose public field is the body part. ReadEPSRequest sends
 * a ReadEPS element with the wanted fields and a filter, and ReadEPSResponse returns the matching
 * EPS records. The create, update, delete and path contracts carry EPS arrays or int arrays.
 */
namespace BrateTro.p6ws.eps {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public partial class IntegrationFaultType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/EPS/V1")]
    public partial class ReadEPS {
        
        /// <summary>
        /// Each array item becomes its own Field element directly under ReadEPS, with no wrapping
        /// element around the list.
        /// </summary>
        private EPSFieldType[] fieldField;
        
        private string filterField;
        
        [System.Xml.Serialization.XmlElementAttribute("Field")]
        public EPSFieldType[] Field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        /// <summary>
        /// Passed through as the Filter element's text; null leaves the element out.
        /// </summary>
        public string Filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
    }
    
    public partial class UpdateEPSResponse {
    }
    
    public partial class DeleteEPSResponse {
    }
    
    public partial class getFieldLengthEPS {
    }
    
    public partial class getFieldLengthEPSResponse {
    }
    
    public partial class ReadProjectEPSPath {
    }
    
    public partial class ReadEPSPath {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateEPSRequest {
        
        /// <summary>
        /// EPS records to create; CreateEPSResponse gives back an int array.
        /// </summary>
        public EPS[] CreateEPS;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateEPSResponse {
        
        public int[] CreateEPSResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadEPSRequest {
        
        /// <summary>
        /// IsWrapped=false with this attribute places ReadEPS directly in the SOAP body, in the EPS
        /// namespace, as the first body part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/EPS/V1", Order=0)]
        public ReadEPS ReadEPS;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadEPSResponse {
        
        /// <summary>
        /// Name gives the body element the name ReadEPSResponse, which the field can't use because
        /// C# forbids a member named like its enclosing class; that element's children fill the EPS
        /// array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadEPSResponse", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/EPS/V1", Order=0)]
        public EPS[] ReadEPSResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateEPSRequest {
        
        public EPS[] UpdateEPS;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateEPSResponse1 {
        
        public UpdateEPSResponse UpdateEPSResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteEPSRequest {
        
        /// <summary>
        /// Delete takes int values, not EPS records.
        /// </summary>
        public int[] DeleteEPS;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteEPSResponse1 {
        
        /// <summary>
        /// The enclosing contract ends in 1 because DeleteEPSResponse already names the empty body
        /// class held here.
        /// </summary>
        public DeleteEPSResponse DeleteEPSResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFieldLengthEPSRequest {
        
        public getFieldLengthEPS getFieldLengthEPS;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFieldLengthEPSResponse1 {
        
        public getFieldLengthEPSResponse getFieldLengthEPSResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadProjectEPSPathRequest {
        
        public ReadProjectEPSPath ReadProjectEPSPath;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadProjectEPSPathResponse {
        
        /// <summary>
        /// Path reads also return EPS arrays, so one record type serves reads, creates and updates.
        /// </summary>
        public EPS[] ReadProjectEPSPathResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadEPSPathRequest {
        
        public ReadEPSPath ReadEPSPath;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadEPSPathResponse {
        
        public EPS[] ReadEPSPathResponse1;
    }
}
