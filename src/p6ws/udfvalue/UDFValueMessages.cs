/*
 * Defines the XML payload and message-contract types for the UDFValue service, as used by
 * UDFValuePortTypeClient. A read goes through ReadUDFValues, which carries the requested fields
 * and a filter but, unlike ReadUDFTypes, no sort order. The client wraps it in
 * ReadUDFValuesRequest and unwraps the UDFValue array from ReadUDFValuesResponse.
 * IntegrationFaultType is declared again in this namespace with the same XML type namespace as its
 * UDFType twin, so the two are separate CLR types for one XML type.
 */
namespace BrateTro.p6ws.udfvalue {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public partial class IntegrationFaultType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1")]
    public partial class ReadUDFValues {
        
        private UDFValueFieldType[] fieldField;
        
        private string filterField;
        
        /// <summary>
        /// Repeated Field elements sit directly under ReadUDFValues with no wrapper, and a null
        /// array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Field")]
        public UDFValueFieldType[] Field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        public string Filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadUDFValuesRequest {
        
        /// <summary>
        /// The body element takes the field name ReadUDFValues, placed in the UDFValue namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1", Order=0)]
        public ReadUDFValues ReadUDFValues;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadUDFValuesResponse {
        
        /// <summary>
        /// Name restores the element name ReadUDFValuesResponse, which the field can't carry
        /// because C# bars a member named like its class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadUDFValuesResponse", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1", Order=0)]
        public UDFValue[] ReadUDFValuesResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateUDFValuesRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateUDFValuesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateUDFValuesRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateUDFValuesResponse1 {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteUDFValuesRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteUDFValuesResponse1 {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFieldLengthUDFValueRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFieldLengthUDFValueResponse1 {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadCalculatedUDFValuesRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadCalculatedUDFValuesResponse {
    }
}
