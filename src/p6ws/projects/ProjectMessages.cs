/*
 * Declares the SOAP message types for a set of project operations, in most cases as a request and
 * a response contract class per operation. Every contract class uses an unwrapped message
 * contract, so its single public member is written straight into the SOAP body, with no extra
 * element named after the operation around it. Many body types are declared here as empty partial
 * classes, while create, update, delete and the load operations use plain arrays instead.
 * ReadProjects is the one body type with content: a list of requested fields and a filter string,
 * shaped by XmlSerializer attributes. When a body type takes a plain name, its contract class gets
 * a trailing 1, and when a member would share its enclosing class's name, the member gets the 1
 * instead.
 */
namespace BrateTro.p6ws.projects {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public partial class IntegrationFaultType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public partial class ReadProjects {
        
        /// <summary>
        /// Backing array for Field. XmlSerializer writes each entry as its own Field element with
        /// no wrapping array element, and a null or empty array writes no Field elements at all.
        /// </summary>
        private ProjectFieldType[] fieldField;
        
        /// <summary>
        /// Backing value for Filter. XmlSerializer omits the element when this is null, because the
        /// property has no IsNullable setting.
        /// </summary>
        private string filterField;
        
        /// <summary>
        /// On reading, XmlSerializer gathers repeated Field elements into this array. The getter
        /// returns the stored array itself, so changing its items after assignment also changes
        /// what is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Field")]
        public ProjectFieldType[] Field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        /// <summary>
        /// Has no XML attribute, so it serializes as an element named Filter in the type's
        /// namespace. The string is sent as given, and this class does not check or trim it.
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
    
    public partial class UpdateProjectsResponse {
    }
    
    public partial class DeleteProjectsResponse {
    }
    
    public partial class getFieldLengthProject {
    }
    
    public partial class getFieldLengthProjectResponse {
    }
    
    public partial class CopyBaseline {
    }
    
    public partial class CopyBaselineResponse {
    }
    
    public partial class CopyProject {
    }
    
    public partial class CopyProjectResponse {
    }
    
    public partial class CopyProjectAsBaseline {
    }
    
    public partial class CopyProjectAsBaselineResponse {
    }
    
    public partial class CopyProjectAsReflection {
    }
    
    public partial class CopyProjectAsReflectionResponse {
    }
    
    public partial class ConvertProjectToBaseline {
    }
    
    public partial class ConvertProjectToBaselineResponse {
    }
    
    public partial class CalculateProjectScore {
    }
    
    public partial class CalculateProjectScoreResponse {
    }
    
    public partial class CreateCopyAsTemplate {
    }
    
    public partial class CreateCopyAsTemplateResponse {
    }
    
    public partial class CreateProjectFromTemplate {
    }
    
    public partial class CreateProjectFromTemplateResponse {
    }
    
    public partial class UpdateProjectPreferences {
    }
    
    public partial class UpdateProjectPreferencesResponse {
    }
    
    public partial class CopyWBSFromTemplate {
    }
    
    public partial class CopyWBSFromTemplateResponse {
    }
    
    public partial class PublishProject {
    }
    
    public partial class PublishProjectResponse {
    }
    
    public partial class AssignProjectAsBaseline {
    }
    
    public partial class AssignProjectAsBaselineResponse {
    }
    
    public partial class IsProjectLocked {
    }
    
    public partial class IsProjectLockedResponse {
    }
    
    public partial class LoadActivitiesNewerThanBaseline {
    }
    
    public partial class LoadActivityUDFValuesNewerThanBaseline {
    }
    
    public partial class LoadActivityCodesNewerThanBaseline {
    }
    
    public partial class LoadAllResources {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateProjectsRequest {
        
        /// <summary>
        /// The Project array is the create request body as it stands, and this class does not check
        /// it for null, empty or duplicate entries.
        /// </summary>
        public Project[] CreateProjects;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateProjectsResponse {
        
        /// <summary>
        /// Takes a trailing 1 because C# does not let a member share the name of its enclosing
        /// type. It carries the integer array returned for a create call.
        /// </summary>
        public int[] CreateProjectsResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadProjectsRequest {
        
        /// <summary>
        /// Order=0 places this only body part first. The namespace matches the XmlType namespace
        /// that ReadProjects declares, so the element and its anonymous type agree.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2", Order=0)]
        public ReadProjects ReadProjects;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadProjectsResponse {
        
        /// <summary>
        /// Name maps the member back to an element called ReadProjectsResponse. The wire name stays
        /// plain even though the C# member needs the 1 to differ from its class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadProjectsResponse", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2", Order=0)]
        public Project[] ReadProjectsResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateProjectsRequest {
        
        /// <summary>
        /// The Project array is the update request body, passed as given with no checks in this
        /// class.
        /// </summary>
        public Project[] UpdateProjects;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateProjectsResponse1 {
        
        /// <summary>
        /// The contract class is UpdateProjectsResponse1 because the body type already holds the
        /// name UpdateProjectsResponse in this namespace. The field keeps the body type's name.
        /// </summary>
        public UpdateProjectsResponse UpdateProjectsResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProjectsRequest {
        
        /// <summary>
        /// A plain integer array forms the delete request body. An empty array is passed on
        /// unchanged.
        /// </summary>
        public int[] DeleteProjects;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProjectsResponse1 {
        
        /// <summary>
        /// Follows the same naming as the update response: the body type keeps the plain name and
        /// the contract class takes the 1 suffix.
        /// </summary>
        public DeleteProjectsResponse DeleteProjectsResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFieldLengthProjectRequest {
        
        /// <summary>
        /// The lower-case name is used as it stands for the body type, the field and the request
        /// class, so the element name follows the same casing.
        /// </summary>
        public getFieldLengthProject getFieldLengthProject;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFieldLengthProjectResponse1 {
        
        public getFieldLengthProjectResponse getFieldLengthProjectResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyBaselineRequest {
        
        /// <summary>
        /// From here through publishing, each operation follows one pattern. A Request class holds
        /// the body type under its own name, and a Response1 class holds the matching Response body
        /// type.
        /// </summary>
        public CopyBaseline CopyBaseline;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyBaselineResponse1 {
        
        public CopyBaselineResponse CopyBaselineResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyProjectRequest {
        
        public CopyProject CopyProject;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyProjectResponse1 {
        
        public CopyProjectResponse CopyProjectResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyProjectAsBaselineRequest {
        
        /// <summary>
        /// The body type declares no members in this class, so the request shape comes only from
        /// the body type's name.
        /// </summary>
        public CopyProjectAsBaseline CopyProjectAsBaseline;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyProjectAsBaselineResponse1 {
        
        public CopyProjectAsBaselineResponse CopyProjectAsBaselineResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyProjectAsReflectionRequest {
        
        public CopyProjectAsReflection CopyProjectAsReflection;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyProjectAsReflectionResponse1 {
        
        public CopyProjectAsReflectionResponse CopyProjectAsReflectionResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConvertProjectToBaselineRequest {
        
        /// <summary>
        /// Follows the same Request and Response1 pairing as the copy operations above it.
        /// </summary>
        public ConvertProjectToBaseline ConvertProjectToBaseline;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConvertProjectToBaselineResponse1 {
        
        public ConvertProjectToBaselineResponse ConvertProjectToBaselineResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CalculateProjectScoreRequest {
        
        public CalculateProjectScore CalculateProjectScore;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CalculateProjectScoreResponse1 {
        
        public CalculateProjectScoreResponse CalculateProjectScoreResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateCopyAsTemplateRequest {
        
        /// <summary>
        /// Both the request body and the response body for creating a template copy are declared
        /// above as empty partial classes.
        /// </summary>
        public CreateCopyAsTemplate CreateCopyAsTemplate;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateCopyAsTemplateResponse1 {
        
        public CreateCopyAsTemplateResponse CreateCopyAsTemplateResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateProjectFromTemplateRequest {
        
        public CreateProjectFromTemplate CreateProjectFromTemplate;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateProjectFromTemplateResponse1 {
        
        public CreateProjectFromTemplateResponse CreateProjectFromTemplateResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateProjectPreferencesRequest {
        
        /// <summary>
        /// The preferences update keeps the same unwrapped request and Response1 pairing.
        /// </summary>
        public UpdateProjectPreferences UpdateProjectPreferences;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateProjectPreferencesResponse1 {
        
        public UpdateProjectPreferencesResponse UpdateProjectPreferencesResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyWBSFromTemplateRequest {
        
        public CopyWBSFromTemplate CopyWBSFromTemplate;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyWBSFromTemplateResponse1 {
        
        public CopyWBSFromTemplateResponse CopyWBSFromTemplateResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PublishProjectRequest {
        
        /// <summary>
        /// The publish request body is the empty PublishProject partial class declared above.
        /// </summary>
        public PublishProject PublishProject;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PublishProjectResponse1 {
        
        public PublishProjectResponse PublishProjectResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignProjectAsBaselineRequest {
        
        public AssignProjectAsBaseline AssignProjectAsBaseline;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignProjectAsBaselineResponse1 {
        
        public AssignProjectAsBaselineResponse AssignProjectAsBaselineResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IsProjectLockedRequest {
        
        /// <summary>
        /// For the lock query, the body type name forms the element name in the request.
        /// </summary>
        public IsProjectLocked IsProjectLocked;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IsProjectLockedResponse1 {
        
        public IsProjectLockedResponse IsProjectLockedResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadActivitiesNewerThanBaselineRequest {
        
        /// <summary>
        /// Unlike the operations above, the load operations have no Response body type, so their
        /// response classes take the plain Response name.
        /// </summary>
        public LoadActivitiesNewerThanBaseline LoadActivitiesNewerThanBaseline;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadActivitiesNewerThanBaselineResponse {
        
        /// <summary>
        /// A plain string array is the result, so the member takes the 1 suffix to avoid matching
        /// its enclosing class name.
        /// </summary>
        public string[] LoadActivitiesNewerThanBaselineResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadActivityUDFValuesNewerThanBaselineRequest {
        
        public LoadActivityUDFValuesNewerThanBaseline LoadActivityUDFValuesNewerThanBaseline;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadActivityUDFValuesNewerThanBaselineResponse {
        
        /// <summary>
        /// Follows the same scheme as the activity load: a string array member with the 1 suffix
        /// inside a plain Response class.
        /// </summary>
        public string[] LoadActivityUDFValuesNewerThanBaselineResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadActivityCodesNewerThanBaselineRequest {
        
        public LoadActivityCodesNewerThanBaseline LoadActivityCodesNewerThanBaseline;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadActivityCodesNewerThanBaselineResponse {
        
        /// <summary>
        /// The activity code load returns a string array in the same layout as the other two
        /// baseline comparisons.
        /// </summary>
        public string[] LoadActivityCodesNewerThanBaselineResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadAllResourcesRequest {
        
        /// <summary>
        /// The resource load request carries the empty LoadAllResources body type declared above.
        /// </summary>
        public LoadAllResources LoadAllResources;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadAllResourcesResponse {
        
        /// <summary>
        /// The last load operation also returns a string array in a member with the 1 suffix,
        /// inside a plain Response class.
        /// </summary>
        public string[] LoadAllResourcesResponse1;
    }
}
