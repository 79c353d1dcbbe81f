namespace BrateTro.p6ws.projects {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ProjectPortTypeClient : System.ServiceModel.ClientBase<ProjectPortType>, ProjectPortType {
        
        public ProjectPortTypeClient() {
        }
        
        public ProjectPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.CreateProjectsResponse ProjectPortType.CreateProjects(BrateTro.p6ws.projects.CreateProjectsRequest request) {
            return base.Channel.CreateProjects(request);
        }
        
        public int[] CreateProjects(BrateTro.p6ws.projects.Project[] CreateProjects1) {
            BrateTro.p6ws.projects.CreateProjectsRequest inValue = new BrateTro.p6ws.projects.CreateProjectsRequest();
            inValue.CreateProjects = CreateProjects1;
            BrateTro.p6ws.projects.CreateProjectsResponse retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).CreateProjects(inValue);
            return retVal.CreateProjectsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CreateProjectsResponse> BrateTro.p6ws.projects.ProjectPortType.CreateProjectsAsync(BrateTro.p6ws.projects.CreateProjectsRequest request) {
            return base.Channel.CreateProjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.CreateProjectsResponse> CreateProjectsAsync(BrateTro.p6ws.projects.Project[] CreateProjects) {
            BrateTro.p6ws.projects.CreateProjectsRequest inValue = new BrateTro.p6ws.projects.CreateProjectsRequest();
            inValue.CreateProjects = CreateProjects;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).CreateProjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.ReadProjectsResponse BrateTro.p6ws.projects.ProjectPortType.ReadProjects(BrateTro.p6ws.projects.ReadProjectsRequest request) {
            return base.Channel.ReadProjects(request);
        }
        
        public BrateTro.p6ws.projects.Project[] ReadProjects(BrateTro.p6ws.projects.ReadProjects ReadProjects1) {
            BrateTro.p6ws.projects.ReadProjectsRequest inValue = new BrateTro.p6ws.projects.ReadProjectsRequest();
            inValue.ReadProjects = ReadProjects1;
            BrateTro.p6ws.projects.ReadProjectsResponse retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).ReadProjects(inValue);
            return retVal.ReadProjectsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.ReadProjectsResponse> BrateTro.p6ws.projects.ProjectPortType.ReadProjectsAsync(BrateTro.p6ws.projects.ReadProjectsRequest request) {
            return base.Channel.ReadProjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.ReadProjectsResponse> ReadProjectsAsync(BrateTro.p6ws.projects.ReadProjects ReadProjects) {
            BrateTro.p6ws.projects.ReadProjectsRequest inValue = new BrateTro.p6ws.projects.ReadProjectsRequest();
            inValue.ReadProjects = ReadProjects;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).ReadProjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.UpdateProjectsResponse1 BrateTro.p6ws.projects.ProjectPortType.UpdateProjects(BrateTro.p6ws.projects.UpdateProjectsRequest request) {
            return base.Channel.UpdateProjects(request);
        }
        
        public BrateTro.p6ws.projects.UpdateProjectsResponse UpdateProjects(BrateTro.p6ws.projects.Project[] UpdateProjects1) {
            BrateTro.p6ws.projects.UpdateProjectsRequest inValue = new BrateTro.p6ws.projects.UpdateProjectsRequest();
            inValue.UpdateProjects = UpdateProjects1;
            BrateTro.p6ws.projects.UpdateProjectsResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).UpdateProjects(inValue);
            return retVal.UpdateProjectsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.UpdateProjectsResponse1> BrateTro.p6ws.projects.ProjectPortType.UpdateProjectsAsync(BrateTro.p6ws.projects.UpdateProjectsRequest request) {
            return base.Channel.UpdateProjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.UpdateProjectsResponse1> UpdateProjectsAsync(BrateTro.p6ws.projects.Project[] UpdateProjects) {
            BrateTro.p6ws.projects.UpdateProjectsRequest inValue = new BrateTro.p6ws.projects.UpdateProjectsRequest();
            inValue.UpdateProjects = UpdateProjects;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).UpdateProjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.DeleteProjectsResponse1 BrateTro.p6ws.projects.ProjectPortType.DeleteProjects(BrateTro.p6ws.projects.DeleteProjectsRequest request) {
            return base.Channel.DeleteProjects(request);
        }
        
        public BrateTro.p6ws.projects.DeleteProjectsResponse DeleteProjects(int[] DeleteProjects1) {
            BrateTro.p6ws.projects.DeleteProjectsRequest inValue = new BrateTro.p6ws.projects.DeleteProjectsRequest();
            inValue.DeleteProjects = DeleteProjects1;
            BrateTro.p6ws.projects.DeleteProjectsResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).DeleteProjects(inValue);
            return retVal.DeleteProjectsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.DeleteProjectsResponse1> BrateTro.p6ws.projects.ProjectPortType.DeleteProjectsAsync(BrateTro.p6ws.projects.DeleteProjectsRequest request) {
            return base.Channel.DeleteProjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.DeleteProjectsResponse1> DeleteProjectsAsync(int[] DeleteProjects) {
            BrateTro.p6ws.projects.DeleteProjectsRequest inValue = new BrateTro.p6ws.projects.DeleteProjectsRequest();
            inValue.DeleteProjects = DeleteProjects;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).DeleteProjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.getFieldLengthProjectResponse1 BrateTro.p6ws.projects.ProjectPortType.getFieldLengthProject(BrateTro.p6ws.projects.getFieldLengthProjectRequest request) {
            return base.Channel.getFieldLengthProject(request);
        }
        
        public BrateTro.p6ws.projects.getFieldLengthProjectResponse getFieldLengthProject(BrateTro.p6ws.projects.getFieldLengthProject getFieldLengthProject1) {
            BrateTro.p6ws.projects.getFieldLengthProjectRequest inValue = new BrateTro.p6ws.projects.getFieldLengthProjectRequest();
            inValue.getFieldLengthProject = getFieldLengthProject1;
            BrateTro.p6ws.projects.getFieldLengthProjectResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).getFieldLengthProject(inValue);
            return retVal.getFieldLengthProjectResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.getFieldLengthProjectResponse1> BrateTro.p6ws.projects.ProjectPortType.getFieldLengthProjectAsync(BrateTro.p6ws.projects.getFieldLengthProjectRequest request) {
            return base.Channel.getFieldLengthProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.getFieldLengthProjectResponse1> getFieldLengthProjectAsync(BrateTro.p6ws.projects.getFieldLengthProject getFieldLengthProject) {
            BrateTro.p6ws.projects.getFieldLengthProjectRequest inValue = new BrateTro.p6ws.projects.getFieldLengthProjectRequest();
            inValue.getFieldLengthProject = getFieldLengthProject;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).getFieldLengthProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.CopyBaselineResponse1 BrateTro.p6ws.projects.ProjectPortType.CopyBaseline(BrateTro.p6ws.projects.CopyBaselineRequest request) {
            return base.Channel.CopyBaseline(request);
        }
        
        public BrateTro.p6ws.projects.CopyBaselineResponse CopyBaseline(BrateTro.p6ws.projects.CopyBaseline CopyBaseline1) {
            BrateTro.p6ws.projects.CopyBaselineRequest inValue = new BrateTro.p6ws.projects.CopyBaselineRequest();
            inValue.CopyBaseline = CopyBaseline1;
            BrateTro.p6ws.projects.CopyBaselineResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).CopyBaseline(inValue);
            return retVal.CopyBaselineResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyBaselineResponse1> BrateTro.p6ws.projects.ProjectPortType.CopyBaselineAsync(BrateTro.p6ws.projects.CopyBaselineRequest request) {
            return base.Channel.CopyBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyBaselineResponse1> CopyBaselineAsync(BrateTro.p6ws.projects.CopyBaseline CopyBaseline) {
            BrateTro.p6ws.projects.CopyBaselineRequest inValue = new BrateTro.p6ws.projects.CopyBaselineRequest();
            inValue.CopyBaseline = CopyBaseline;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).CopyBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.CopyProjectResponse1 BrateTro.p6ws.projects.ProjectPortType.CopyProject(BrateTro.p6ws.projects.CopyProjectRequest request) {
            return base.Channel.CopyProject(request);
        }
        
        public BrateTro.p6ws.projects.CopyProjectResponse CopyProject(BrateTro.p6ws.projects.CopyProject CopyProject1) {
            BrateTro.p6ws.projects.CopyProjectRequest inValue = new BrateTro.p6ws.projects.CopyProjectRequest();
            inValue.CopyProject = CopyProject1;
            BrateTro.p6ws.projects.CopyProjectResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).CopyProject(inValue);
            return retVal.CopyProjectResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyProjectResponse1> BrateTro.p6ws.projects.ProjectPortType.CopyProjectAsync(BrateTro.p6ws.projects.CopyProjectRequest request) {
            return base.Channel.CopyProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyProjectResponse1> CopyProjectAsync(BrateTro.p6ws.projects.CopyProject CopyProject) {
            BrateTro.p6ws.projects.CopyProjectRequest inValue = new BrateTro.p6ws.projects.CopyProjectRequest();
            inValue.CopyProject = CopyProject;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).CopyProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.CopyProjectAsBaselineResponse1 BrateTro.p6ws.projects.ProjectPortType.CopyProjectAsBaseline(BrateTro.p6ws.projects.CopyProjectAsBaselineRequest request) {
            return base.Channel.CopyProjectAsBaseline(request);
        }
        
        public BrateTro.p6ws.projects.CopyProjectAsBaselineResponse CopyProjectAsBaseline(BrateTro.p6ws.projects.CopyProjectAsBaseline CopyProjectAsBaseline1) {
            BrateTro.p6ws.projects.CopyProjectAsBaselineRequest inValue = new BrateTro.p6ws.projects.CopyProjectAsBaselineRequest();
            inValue.CopyProjectAsBaseline = CopyProjectAsBaseline1;
            BrateTro.p6ws.projects.CopyProjectAsBaselineResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).CopyProjectAsBaseline(inValue);
            return retVal.CopyProjectAsBaselineResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyProjectAsBaselineResponse1> BrateTro.p6ws.projects.ProjectPortType.CopyProjectAsBaselineAsync(BrateTro.p6ws.projects.CopyProjectAsBaselineRequest request) {
            return base.Channel.CopyProjectAsBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyProjectAsBaselineResponse1> CopyProjectAsBaselineAsync(BrateTro.p6ws.projects.CopyProjectAsBaseline CopyProjectAsBaseline) {
            BrateTro.p6ws.projects.CopyProjectAsBaselineRequest inValue = new BrateTro.p6ws.projects.CopyProjectAsBaselineRequest();
            inValue.CopyProjectAsBaseline = CopyProjectAsBaseline;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).CopyProjectAsBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.CopyProjectAsReflectionResponse1 BrateTro.p6ws.projects.ProjectPortType.CopyProjectAsReflection(BrateTro.p6ws.projects.CopyProjectAsReflectionRequest request) {
            return base.Channel.CopyProjectAsReflection(request);
        }
        
        public BrateTro.p6ws.projects.CopyProjectAsReflectionResponse CopyProjectAsReflection(BrateTro.p6ws.projects.CopyProjectAsReflection CopyProjectAsReflection1) {
            BrateTro.p6ws.projects.CopyProjectAsReflectionRequest inValue = new BrateTro.p6ws.projects.CopyProjectAsReflectionRequest();
            inValue.CopyProjectAsReflection = CopyProjectAsReflection1;
            BrateTro.p6ws.projects.CopyProjectAsReflectionResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).CopyProjectAsReflection(inValue);
            return retVal.CopyProjectAsReflectionResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyProjectAsReflectionResponse1> BrateTro.p6ws.projects.ProjectPortType.CopyProjectAsReflectionAsync(BrateTro.p6ws.projects.CopyProjectAsReflectionRequest request) {
            return base.Channel.CopyProjectAsReflectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyProjectAsReflectionResponse1> CopyProjectAsReflectionAsync(BrateTro.p6ws.projects.CopyProjectAsReflection CopyProjectAsReflection) {
            BrateTro.p6ws.projects.CopyProjectAsReflectionRequest inValue = new BrateTro.p6ws.projects.CopyProjectAsReflectionRequest();
            inValue.CopyProjectAsReflection = CopyProjectAsReflection;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).CopyProjectAsReflectionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.ConvertProjectToBaselineResponse1 BrateTro.p6ws.projects.ProjectPortType.ConvertProjectToBaseline(BrateTro.p6ws.projects.ConvertProjectToBaselineRequest request) {
            return base.Channel.ConvertProjectToBaseline(request);
        }
        
        public BrateTro.p6ws.projects.ConvertProjectToBaselineResponse ConvertProjectToBaseline(BrateTro.p6ws.projects.ConvertProjectToBaseline ConvertProjectToBaseline1) {
            BrateTro.p6ws.projects.ConvertProjectToBaselineRequest inValue = new BrateTro.p6ws.projects.ConvertProjectToBaselineRequest();
            inValue.ConvertProjectToBaseline = ConvertProjectToBaseline1;
            BrateTro.p6ws.projects.ConvertProjectToBaselineResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).ConvertProjectToBaseline(inValue);
            return retVal.ConvertProjectToBaselineResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.ConvertProjectToBaselineResponse1> BrateTro.p6ws.projects.ProjectPortType.ConvertProjectToBaselineAsync(BrateTro.p6ws.projects.ConvertProjectToBaselineRequest request) {
            return base.Channel.ConvertProjectToBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.ConvertProjectToBaselineResponse1> ConvertProjectToBaselineAsync(BrateTro.p6ws.projects.ConvertProjectToBaseline ConvertProjectToBaseline) {
            BrateTro.p6ws.projects.ConvertProjectToBaselineRequest inValue = new BrateTro.p6ws.projects.ConvertProjectToBaselineRequest();
            inValue.ConvertProjectToBaseline = ConvertProjectToBaseline;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).ConvertProjectToBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.CalculateProjectScoreResponse1 BrateTro.p6ws.projects.ProjectPortType.CalculateProjectScore(BrateTro.p6ws.projects.CalculateProjectScoreRequest request) {
            return base.Channel.CalculateProjectScore(request);
        }
        
        public BrateTro.p6ws.projects.CalculateProjectScoreResponse CalculateProjectScore(BrateTro.p6ws.projects.CalculateProjectScore CalculateProjectScore1) {
            BrateTro.p6ws.projects.CalculateProjectScoreRequest inValue = new BrateTro.p6ws.projects.CalculateProjectScoreRequest();
            inValue.CalculateProjectScore = CalculateProjectScore1;
            BrateTro.p6ws.projects.CalculateProjectScoreResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).CalculateProjectScore(inValue);
            return retVal.CalculateProjectScoreResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CalculateProjectScoreResponse1> BrateTro.p6ws.projects.ProjectPortType.CalculateProjectScoreAsync(BrateTro.p6ws.projects.CalculateProjectScoreRequest request) {
            return base.Channel.CalculateProjectScoreAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.CalculateProjectScoreResponse1> CalculateProjectScoreAsync(BrateTro.p6ws.projects.CalculateProjectScore CalculateProjectScore) {
            BrateTro.p6ws.projects.CalculateProjectScoreRequest inValue = new BrateTro.p6ws.projects.CalculateProjectScoreRequest();
            inValue.CalculateProjectScore = CalculateProjectScore;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).CalculateProjectScoreAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.CreateCopyAsTemplateResponse1 BrateTro.p6ws.projects.ProjectPortType.CreateCopyAsTemplate(BrateTro.p6ws.projects.CreateCopyAsTemplateRequest request) {
            return base.Channel.CreateCopyAsTemplate(request);
        }
        
        public BrateTro.p6ws.projects.CreateCopyAsTemplateResponse CreateCopyAsTemplate(BrateTro.p6ws.projects.CreateCopyAsTemplate CreateCopyAsTemplate1) {
            BrateTro.p6ws.projects.CreateCopyAsTemplateRequest inValue = new BrateTro.p6ws.projects.CreateCopyAsTemplateRequest();
            inValue.CreateCopyAsTemplate = CreateCopyAsTemplate1;
            BrateTro.p6ws.projects.CreateCopyAsTemplateResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).CreateCopyAsTemplate(inValue);
            return retVal.CreateCopyAsTemplateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CreateCopyAsTemplateResponse1> BrateTro.p6ws.projects.ProjectPortType.CreateCopyAsTemplateAsync(BrateTro.p6ws.projects.CreateCopyAsTemplateRequest request) {
            return base.Channel.CreateCopyAsTemplateAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.CreateCopyAsTemplateResponse1> CreateCopyAsTemplateAsync(BrateTro.p6ws.projects.CreateCopyAsTemplate CreateCopyAsTemplate) {
            BrateTro.p6ws.projects.CreateCopyAsTemplateRequest inValue = new BrateTro.p6ws.projects.CreateCopyAsTemplateRequest();
            inValue.CreateCopyAsTemplate = CreateCopyAsTemplate;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).CreateCopyAsTemplateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.CreateProjectFromTemplateResponse1 BrateTro.p6ws.projects.ProjectPortType.CreateProjectFromTemplate(BrateTro.p6ws.projects.CreateProjectFromTemplateRequest request) {
            return base.Channel.CreateProjectFromTemplate(request);
        }
        
        public BrateTro.p6ws.projects.CreateProjectFromTemplateResponse CreateProjectFromTemplate(BrateTro.p6ws.projects.CreateProjectFromTemplate CreateProjectFromTemplate1) {
            BrateTro.p6ws.projects.CreateProjectFromTemplateRequest inValue = new BrateTro.p6ws.projects.CreateProjectFromTemplateRequest();
            inValue.CreateProjectFromTemplate = CreateProjectFromTemplate1;
            BrateTro.p6ws.projects.CreateProjectFromTemplateResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).CreateProjectFromTemplate(inValue);
            return retVal.CreateProjectFromTemplateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CreateProjectFromTemplateResponse1> BrateTro.p6ws.projects.ProjectPortType.CreateProjectFromTemplateAsync(BrateTro.p6ws.projects.CreateProjectFromTemplateRequest request) {
            return base.Channel.CreateProjectFromTemplateAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.CreateProjectFromTemplateResponse1> CreateProjectFromTemplateAsync(BrateTro.p6ws.projects.CreateProjectFromTemplate CreateProjectFromTemplate) {
            BrateTro.p6ws.projects.CreateProjectFromTemplateRequest inValue = new BrateTro.p6ws.projects.CreateProjectFromTemplateRequest();
            inValue.CreateProjectFromTemplate = CreateProjectFromTemplate;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).CreateProjectFromTemplateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.UpdateProjectPreferencesResponse1 BrateTro.p6ws.projects.ProjectPortType.UpdateProjectPreferences(BrateTro.p6ws.projects.UpdateProjectPreferencesRequest request) {
            return base.Channel.UpdateProjectPreferences(request);
        }
        
        public BrateTro.p6ws.projects.UpdateProjectPreferencesResponse UpdateProjectPreferences(BrateTro.p6ws.projects.UpdateProjectPreferences UpdateProjectPreferences1) {
            BrateTro.p6ws.projects.UpdateProjectPreferencesRequest inValue = new BrateTro.p6ws.projects.UpdateProjectPreferencesRequest();
            inValue.UpdateProjectPreferences = UpdateProjectPreferences1;
            BrateTro.p6ws.projects.UpdateProjectPreferencesResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).UpdateProjectPreferences(inValue);
            return retVal.UpdateProjectPreferencesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.UpdateProjectPreferencesResponse1> BrateTro.p6ws.projects.ProjectPortType.UpdateProjectPreferencesAsync(BrateTro.p6ws.projects.UpdateProjectPreferencesRequest request) {
            return base.Channel.UpdateProjectPreferencesAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.UpdateProjectPreferencesResponse1> UpdateProjectPreferencesAsync(BrateTro.p6ws.projects.UpdateProjectPreferences UpdateProjectPreferences) {
            BrateTro.p6ws.projects.UpdateProjectPreferencesRequest inValue = new BrateTro.p6ws.projects.UpdateProjectPreferencesRequest();
            inValue.UpdateProjectPreferences = UpdateProjectPreferences;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).UpdateProjectPreferencesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.CopyWBSFromTemplateResponse1 BrateTro.p6ws.projects.ProjectPortType.CopyWBSFromTemplate(BrateTro.p6ws.projects.CopyWBSFromTemplateRequest request) {
            return base.Channel.CopyWBSFromTemplate(request);
        }
        
        public BrateTro.p6ws.projects.CopyWBSFromTemplateResponse CopyWBSFromTemplate(BrateTro.p6ws.projects.CopyWBSFromTemplate CopyWBSFromTemplate1) {
            BrateTro.p6ws.projects.CopyWBSFromTemplateRequest inValue = new BrateTro.p6ws.projects.CopyWBSFromTemplateRequest();
            inValue.CopyWBSFromTemplate = CopyWBSFromTemplate1;
            BrateTro.p6ws.projects.CopyWBSFromTemplateResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).CopyWBSFromTemplate(inValue);
            return retVal.CopyWBSFromTemplateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyWBSFromTemplateResponse1> BrateTro.p6ws.projects.ProjectPortType.CopyWBSFromTemplateAsync(BrateTro.p6ws.projects.CopyWBSFromTemplateRequest request) {
            return base.Channel.CopyWBSFromTemplateAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyWBSFromTemplateResponse1> CopyWBSFromTemplateAsync(BrateTro.p6ws.projects.CopyWBSFromTemplate CopyWBSFromTemplate) {
            BrateTro.p6ws.projects.CopyWBSFromTemplateRequest inValue = new BrateTro.p6ws.projects.CopyWBSFromTemplateRequest();
            inValue.CopyWBSFromTemplate = CopyWBSFromTemplate;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).CopyWBSFromTemplateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.PublishProjectResponse1 BrateTro.p6ws.projects.ProjectPortType.PublishProject(BrateTro.p6ws.projects.PublishProjectRequest request) {
            return base.Channel.PublishProject(request);
        }
        
        public BrateTro.p6ws.projects.PublishProjectResponse PublishProject(BrateTro.p6ws.projects.PublishProject PublishProject1) {
            BrateTro.p6ws.projects.PublishProjectRequest inValue = new BrateTro.p6ws.projects.PublishProjectRequest();
            inValue.PublishProject = PublishProject1;
            BrateTro.p6ws.projects.PublishProjectResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).PublishProject(inValue);
            return retVal.PublishProjectResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.PublishProjectResponse1> BrateTro.p6ws.projects.ProjectPortType.PublishProjectAsync(BrateTro.p6ws.projects.PublishProjectRequest request) {
            return base.Channel.PublishProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.PublishProjectResponse1> PublishProjectAsync(BrateTro.p6ws.projects.PublishProject PublishProject) {
            BrateTro.p6ws.projects.PublishProjectRequest inValue = new BrateTro.p6ws.projects.PublishProjectRequest();
            inValue.PublishProject = PublishProject;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).PublishProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.AssignProjectAsBaselineResponse1 BrateTro.p6ws.projects.ProjectPortType.AssignProjectAsBaseline(BrateTro.p6ws.projects.AssignProjectAsBaselineRequest request) {
            return base.Channel.AssignProjectAsBaseline(request);
        }
        
        public BrateTro.p6ws.projects.AssignProjectAsBaselineResponse AssignProjectAsBaseline(BrateTro.p6ws.projects.AssignProjectAsBaseline AssignProjectAsBaseline1) {
            BrateTro.p6ws.projects.AssignProjectAsBaselineRequest inValue = new BrateTro.p6ws.projects.AssignProjectAsBaselineRequest();
            inValue.AssignProjectAsBaseline = AssignProjectAsBaseline1;
            BrateTro.p6ws.projects.AssignProjectAsBaselineResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).AssignProjectAsBaseline(inValue);
            return retVal.AssignProjectAsBaselineResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.AssignProjectAsBaselineResponse1> BrateTro.p6ws.projects.ProjectPortType.AssignProjectAsBaselineAsync(BrateTro.p6ws.projects.AssignProjectAsBaselineRequest request) {
            return base.Channel.AssignProjectAsBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.AssignProjectAsBaselineResponse1> AssignProjectAsBaselineAsync(BrateTro.p6ws.projects.AssignProjectAsBaseline AssignProjectAsBaseline) {
            BrateTro.p6ws.projects.AssignProjectAsBaselineRequest inValue = new BrateTro.p6ws.projects.AssignProjectAsBaselineRequest();
            inValue.AssignProjectAsBaseline = AssignProjectAsBaseline;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).AssignProjectAsBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.IsProjectLockedResponse1 BrateTro.p6ws.projects.ProjectPortType.IsProjectLocked(BrateTro.p6ws.projects.IsProjectLockedRequest request) {
            return base.Channel.IsProjectLocked(request);
        }
        
        public BrateTro.p6ws.projects.IsProjectLockedResponse IsProjectLocked(BrateTro.p6ws.projects.IsProjectLocked IsProjectLocked1) {
            BrateTro.p6ws.projects.IsProjectLockedRequest inValue = new BrateTro.p6ws.projects.IsProjectLockedRequest();
            inValue.IsProjectLocked = IsProjectLocked1;
            BrateTro.p6ws.projects.IsProjectLockedResponse1 retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).IsProjectLocked(inValue);
            return retVal.IsProjectLockedResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.IsProjectLockedResponse1> BrateTro.p6ws.projects.ProjectPortType.IsProjectLockedAsync(BrateTro.p6ws.projects.IsProjectLockedRequest request) {
            return base.Channel.IsProjectLockedAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.IsProjectLockedResponse1> IsProjectLockedAsync(BrateTro.p6ws.projects.IsProjectLocked IsProjectLocked) {
            BrateTro.p6ws.projects.IsProjectLockedRequest inValue = new BrateTro.p6ws.projects.IsProjectLockedRequest();
            inValue.IsProjectLocked = IsProjectLocked;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).IsProjectLockedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.LoadActivitiesNewerThanBaselineResponse BrateTro.p6ws.projects.ProjectPortType.LoadActivitiesNewerThanBaseline(BrateTro.p6ws.projects.LoadActivitiesNewerThanBaselineRequest request) {
            return base.Channel.LoadActivitiesNewerThanBaseline(request);
        }
        
        public string[] LoadActivitiesNewerThanBaseline(BrateTro.p6ws.projects.LoadActivitiesNewerThanBaseline LoadActivitiesNewerThanBaseline1) {
            BrateTro.p6ws.projects.LoadActivitiesNewerThanBaselineRequest inValue = new BrateTro.p6ws.projects.LoadActivitiesNewerThanBaselineRequest();
            inValue.LoadActivitiesNewerThanBaseline = LoadActivitiesNewerThanBaseline1;
            BrateTro.p6ws.projects.LoadActivitiesNewerThanBaselineResponse retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).LoadActivitiesNewerThanBaseline(inValue);
            return retVal.LoadActivitiesNewerThanBaselineResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.LoadActivitiesNewerThanBaselineResponse> BrateTro.p6ws.projects.ProjectPortType.LoadActivitiesNewerThanBaselineAsync(BrateTro.p6ws.projects.LoadActivitiesNewerThanBaselineRequest request) {
            return base.Channel.LoadActivitiesNewerThanBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.LoadActivitiesNewerThanBaselineResponse> LoadActivitiesNewerThanBaselineAsync(BrateTro.p6ws.projects.LoadActivitiesNewerThanBaseline LoadActivitiesNewerThanBaseline) {
            BrateTro.p6ws.projects.LoadActivitiesNewerThanBaselineRequest inValue = new BrateTro.p6ws.projects.LoadActivitiesNewerThanBaselineRequest();
            inValue.LoadActivitiesNewerThanBaseline = LoadActivitiesNewerThanBaseline;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).LoadActivitiesNewerThanBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaselineResponse BrateTro.p6ws.projects.ProjectPortType.LoadActivityUDFValuesNewerThanBaseline(BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaselineRequest request) {
            return base.Channel.LoadActivityUDFValuesNewerThanBaseline(request);
        }
        
        public string[] LoadActivityUDFValuesNewerThanBaseline(BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaseline LoadActivityUDFValuesNewerThanBaseline1) {
            BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaselineRequest inValue = new BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaselineRequest();
            inValue.LoadActivityUDFValuesNewerThanBaseline = LoadActivityUDFValuesNewerThanBaseline1;
            BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaselineResponse retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).LoadActivityUDFValuesNewerThanBaseline(inValue);
            return retVal.LoadActivityUDFValuesNewerThanBaselineResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaselineResponse> BrateTro.p6ws.projects.ProjectPortType.LoadActivityUDFValuesNewerThanBaselineAsync(BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaselineRequest request) {
            return base.Channel.LoadActivityUDFValuesNewerThanBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaselineResponse> LoadActivityUDFValuesNewerThanBaselineAsync(BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaseline LoadActivityUDFValuesNewerThanBaseline) {
            BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaselineRequest inValue = new BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaselineRequest();
            inValue.LoadActivityUDFValuesNewerThanBaseline = LoadActivityUDFValuesNewerThanBaseline;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).LoadActivityUDFValuesNewerThanBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaselineResponse BrateTro.p6ws.projects.ProjectPortType.LoadActivityCodesNewerThanBaseline(BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaselineRequest request) {
            return base.Channel.LoadActivityCodesNewerThanBaseline(request);
        }
        
        public string[] LoadActivityCodesNewerThanBaseline(BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaseline LoadActivityCodesNewerThanBaseline1) {
            BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaselineRequest inValue = new BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaselineRequest();
            inValue.LoadActivityCodesNewerThanBaseline = LoadActivityCodesNewerThanBaseline1;
            BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaselineResponse retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).LoadActivityCodesNewerThanBaseline(inValue);
            return retVal.LoadActivityCodesNewerThanBaselineResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaselineResponse> BrateTro.p6ws.projects.ProjectPortType.LoadActivityCodesNewerThanBaselineAsync(BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaselineRequest request) {
            return base.Channel.LoadActivityCodesNewerThanBaselineAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaselineResponse> LoadActivityCodesNewerThanBaselineAsync(BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaseline LoadActivityCodesNewerThanBaseline) {
            BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaselineRequest inValue = new BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaselineRequest();
            inValue.LoadActivityCodesNewerThanBaseline = LoadActivityCodesNewerThanBaseline;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).LoadActivityCodesNewerThanBaselineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrateTro.p6ws.projects.LoadAllResourcesResponse BrateTro.p6ws.projects.ProjectPortType.LoadAllResources(BrateTro.p6ws.projects.LoadAllResourcesRequest request) {
            return base.Channel.LoadAllResources(request);
        }
        
        public string[] LoadAllResources(BrateTro.p6ws.projects.LoadAllResources LoadAllResources1) {
            BrateTro.p6ws.projects.LoadAllResourcesRequest inValue = new BrateTro.p6ws.projects.LoadAllResourcesRequest();
            inValue.LoadAllResources = LoadAllResources1;
            BrateTro.p6ws.projects.LoadAllResourcesResponse retVal = ((BrateTro.p6ws.projects.ProjectPortType)(this)).LoadAllResources(inValue);
            return retVal.LoadAllResourcesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.LoadAllResourcesResponse> BrateTro.p6ws.projects.ProjectPortType.LoadAllResourcesAsync(BrateTro.p6ws.projects.LoadAllResourcesRequest request) {
            return base.Channel.LoadAllResourcesAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrateTro.p6ws.projects.LoadAllResourcesResponse> LoadAllResourcesAsync(BrateTro.p6ws.projects.LoadAllResources LoadAllResources) {
            BrateTro.p6ws.projects.LoadAllResourcesRequest inValue = new BrateTro.p6ws.projects.LoadAllResourcesRequest();
            inValue.LoadAllResources = LoadAllResources;
            return ((BrateTro.p6ws.projects.ProjectPortType)(this)).LoadAllResourcesAsync(inValue);
        }
    }
}
