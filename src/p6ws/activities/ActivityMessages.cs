/*
 * Message contracts and XML body types for the activity operations of the SOAP service. Each
 * Request or Response class is an unwrapped WCF message contract whose public field is its body
 * part. For a read, ReadActivitiesRequest carries a ReadActivities element holding the wanted
 * fields and a filter string, and ReadActivitiesResponse brings back the matching Activity
 * records. Body classes with no members serialize as empty elements.
 */
namespace BrateTro.p6ws.activities {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public partial class IntegrationFaultType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public partial class ReadActivities {
        
        /// <summary>
        /// XmlElement writes each item as its own Field element directly inside ReadActivities,
        /// with no wrapper; an array of three values yields three sibling Field elements, and a
        /// null array yields none.
        /// </summary>
        private ActivityFieldType[] fieldField;
        
        private string filterField;
        
        [System.Xml.Serialization.XmlElementAttribute("Field")]
        public ActivityFieldType[] Field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        /// <summary>
        /// The filter text goes out unchanged as the Filter element; a null filter is left out of
        /// the request.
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
    
    public partial class UpdateActivitiesResponse {
    }
    
    public partial class DeleteActivitiesResponse {
    }
    
    public partial class getFieldLengthActivity {
    }
    
    public partial class getFieldLengthActivityResponse {
    }
    
    public partial class CopyActivity {
    }
    
    public partial class CopyActivityResponse {
    }
    
    public partial class ReadAllActivitiesByWBS {
    }
    
    public partial class DissolveActivity {
    }
    
    public partial class DissolveActivityResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateActivitiesRequest {
        
        /// <summary>
        /// Activity records to create; CreateActivitiesResponse returns only an int array.
        /// </summary>
        public Activity[] CreateActivities;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateActivitiesResponse {
        
        /// <summary>
        /// The field can't be named CreateActivitiesResponse because C# forbids a member with the
        /// same name as its enclosing class, hence the trailing 1.
        /// </summary>
        public int[] CreateActivitiesResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadActivitiesRequest {
        
        /// <summary>
        /// With IsWrapped=false, the ReadActivities element goes straight into the SOAP body, in
        /// the Activity namespace, with no operation wrapper around it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        public ReadActivities ReadActivities;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadActivitiesResponse {
        
        /// <summary>
        /// Name restores the element name ReadActivitiesResponse that the field itself can't take;
        /// that element's children fill the Activity array, and Order=0 makes it the first body
        /// part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadActivitiesResponse", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        public Activity[] ReadActivitiesResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateActivitiesRequest {
        
        public Activity[] UpdateActivities;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateActivitiesResponse1 {
        
        /// <summary>
        /// Contract classes end in 1 because the name UpdateActivitiesResponse already belongs to
        /// the empty body class this field holds.
        /// </summary>
        public UpdateActivitiesResponse UpdateActivitiesResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteActivitiesRequest {
        
        /// <summary>
        /// Delete takes plain int values rather than Activity records, so an array of 101 and 102
        /// sends two numbers.
        /// </summary>
        public int[] DeleteActivities;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteActivitiesResponse1 {
        
        public DeleteActivitiesResponse DeleteActivitiesResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFieldLengthActivityRequest {
        
        public getFieldLengthActivity getFieldLengthActivity;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFieldLengthActivityResponse1 {
        
        public getFieldLengthActivityResponse getFieldLengthActivityResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyActivityRequest {
        
        public CopyActivity CopyActivity;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyActivityResponse1 {
        
        public CopyActivityResponse CopyActivityResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadAllActivitiesByWBSRequest {
        
        public ReadAllActivitiesByWBS ReadAllActivitiesByWBS;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadAllActivitiesByWBSResponse {
        
        public Activity[] ReadAllActivitiesByWBSResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DissolveActivityRequest {
        
        public DissolveActivity DissolveActivity;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DissolveActivityResponse1 {
        
        public DissolveActivityResponse DissolveActivityResponse;
    }
}
