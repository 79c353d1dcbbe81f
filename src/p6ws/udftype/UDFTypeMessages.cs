/*
 * Defines the XML payload and message-contract types for the UDFType service operations: create,
 * read, update, delete, getFieldLength and GetUDFFieldName. ReadUDFTypes carries the read query,
 * which is the requested fields, a filter text and a sort order. Each *Request or *Response class
 * is an unwrapped message contract, so its one member is the SOAP body itself rather than sitting
 * inside an extra wrapper element. Create and Update send whole UDFType objects, Delete sends
 * plain ints, and Read returns a UDFType array.
 */
namespace BrateTro.p6ws.udftype {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public partial class IntegrationFaultType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFType/V1")]
    public partial class ReadUDFTypes {
        
        private UDFTypeFieldType[] fieldField;
        
        private string filterField;
        
        private string orderByField;
        
        /// <summary>
        /// Each array entry is written as its own Field element directly under ReadUDFTypes, with
        /// no wrapping array element; a null array writes no Field element at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Field")]
        public UDFTypeFieldType[] Field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        /// <summary>
        /// Filter and OrderBy are sent as plain element text, and the serializer leaves out a null
        /// string rather than writing an empty element.
        /// </summary>
        public string Filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
        
        public string OrderBy {
            get {
                return this.orderByField;
            }
            set {
                this.orderByField = value;
            }
        }
    }
    
    public partial class UpdateUDFTypesResponse {
    }
    
    public partial class DeleteUDFTypesResponse {
    }
    
    public partial class getFieldLengthUDFType {
    }
    
    public partial class getFieldLengthUDFTypeResponse {
    }
    
    public partial class GetUDFFieldName {
    }
    
    public partial class GetUDFFieldNameResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateUDFTypesRequest {
        
        public UDFType[] CreateUDFTypes;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateUDFTypesResponse {
        
        public int[] CreateUDFTypesResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadUDFTypesRequest {
        
        /// <summary>
        /// No Name is given, so the body element takes the field name ReadUDFTypes, placed in the
        /// UDFType namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFType/V1", Order=0)]
        public ReadUDFTypes ReadUDFTypes;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadUDFTypesResponse {
        
        /// <summary>
        /// C# forbids a member named like its class, hence the 1 suffix; Name puts the element name
        /// back to ReadUDFTypesResponse on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadUDFTypesResponse", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFType/V1", Order=0)]
        public UDFType[] ReadUDFTypesResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateUDFTypesRequest {
        
        public UDFType[] UpdateUDFTypes;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateUDFTypesResponse1 {
        
        /// <summary>
        /// The response class carries the 1 suffix because the payload class UpdateUDFTypesResponse
        /// already takes that name in this namespace; the same goes for the Delete, getFieldLength
        /// and GetUDFFieldName pairs.
        /// </summary>
        public UpdateUDFTypesResponse UpdateUDFTypesResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteUDFTypesRequest {
        
        public int[] DeleteUDFTypes;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteUDFTypesResponse1 {
        
        public DeleteUDFTypesResponse DeleteUDFTypesResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFieldLengthUDFTypeRequest {
        
        public getFieldLengthUDFType getFieldLengthUDFType;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFieldLengthUDFTypeResponse1 {
        
        public getFieldLengthUDFTypeResponse getFieldLengthUDFTypeResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUDFFieldNameRequest {
        
        public GetUDFFieldName GetUDFFieldName;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUDFFieldNameResponse1 {
        
        public GetUDFFieldNameResponse GetUDFFieldNameResponse;
    }
}
