namespace BrateTro.p6ws.activities {
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ActivityPortTypeClient : System.ServiceModel.ClientBase<ActivityPortType>, ActivityPortType {
        
        public ActivityPortTypeClient() {
        }
        
        public ActivityPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateActivitiesResponse ActivityPortType.CreateActivities(CreateActivitiesRequest request) {
            return base.Channel.CreateActivities(request);
        }
        
        public int[] CreateActivities(Activity[] CreateActivities1) {
            CreateActivitiesRequest inValue = new CreateActivitiesRequest();
            inValue.CreateActivities = CreateActivities1;
            CreateActivitiesResponse retVal = ((ActivityPortType)(this)).CreateActivities(inValue);
            return retVal.CreateActivitiesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateActivitiesResponse> ActivityPortType.CreateActivitiesAsync(CreateActivitiesRequest request) {
            return base.Channel.CreateActivitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateActivitiesResponse> CreateActivitiesAsync(Activity[] CreateActivities) {
            CreateActivitiesRequest inValue = new CreateActivitiesRequest();
            inValue.CreateActivities = CreateActivities;
            return ((ActivityPortType)(this)).CreateActivitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadActivitiesResponse ActivityPortType.ReadActivities(ReadActivitiesRequest request) {
            return base.Channel.ReadActivities(request);
        }
        
        public Activity[] ReadActivities(ReadActivities ReadActivities1) {
            ReadActivitiesRequest inValue = new ReadActivitiesRequest();
            inValue.ReadActivities = ReadActivities1;
            ReadActivitiesResponse retVal = ((ActivityPortType)(this)).ReadActivities(inValue);
            return retVal.ReadActivitiesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadActivitiesResponse> ActivityPortType.ReadActivitiesAsync(ReadActivitiesRequest request) {
            return base.Channel.ReadActivitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadActivitiesResponse> ReadActivitiesAsync(ReadActivities ReadActivities) {
            ReadActivitiesRequest inValue = new ReadActivitiesRequest();
            inValue.ReadActivities = ReadActivities;
            return ((ActivityPortType)(this)).ReadActivitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateActivitiesResponse1 ActivityPortType.UpdateActivities(UpdateActivitiesRequest request) {
            return base.Channel.UpdateActivities(request);
        }
        
        public UpdateActivitiesResponse UpdateActivities(Activity[] UpdateActivities1) {
            UpdateActivitiesRequest inValue = new UpdateActivitiesRequest();
            inValue.UpdateActivities = UpdateActivities1;
            UpdateActivitiesResponse1 retVal = ((ActivityPortType)(this)).UpdateActivities(inValue);
            return retVal.UpdateActivitiesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateActivitiesResponse1> ActivityPortType.UpdateActivitiesAsync(UpdateActivitiesRequest request) {
            return base.Channel.UpdateActivitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateActivitiesResponse1> UpdateActivitiesAsync(Activity[] UpdateActivities) {
            UpdateActivitiesRequest inValue = new UpdateActivitiesRequest();
            inValue.UpdateActivities = UpdateActivities;
            return ((ActivityPortType)(this)).UpdateActivitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteActivitiesResponse1 ActivityPortType.DeleteActivities(DeleteActivitiesRequest request) {
            return base.Channel.DeleteActivities(request);
        }
        
        public DeleteActivitiesResponse DeleteActivities(int[] DeleteActivities1) {
            DeleteActivitiesRequest inValue = new DeleteActivitiesRequest();
            inValue.DeleteActivities = DeleteActivities1;
            DeleteActivitiesResponse1 retVal = ((ActivityPortType)(this)).DeleteActivities(inValue);
            return retVal.DeleteActivitiesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteActivitiesResponse1> ActivityPortType.DeleteActivitiesAsync(DeleteActivitiesRequest request) {
            return base.Channel.DeleteActivitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteActivitiesResponse1> DeleteActivitiesAsync(int[] DeleteActivities) {
            DeleteActivitiesRequest inValue = new DeleteActivitiesRequest();
            inValue.DeleteActivities = DeleteActivities;
            return ((ActivityPortType)(this)).DeleteActivitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFieldLengthActivityResponse1 ActivityPortType.getFieldLengthActivity(getFieldLengthActivityRequest request) {
            return base.Channel.getFieldLengthActivity(request);
        }
        
        public getFieldLengthActivityResponse getFieldLengthActivity(getFieldLengthActivity getFieldLengthActivity1) {
            getFieldLengthActivityRequest inValue = new getFieldLengthActivityRequest();
            inValue.getFieldLengthActivity = getFieldLengthActivity1;
            getFieldLengthActivityResponse1 retVal = ((ActivityPortType)(this)).getFieldLengthActivity(inValue);
            return retVal.getFieldLengthActivityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getFieldLengthActivityResponse1> ActivityPortType.getFieldLengthActivityAsync(getFieldLengthActivityRequest request) {
            return base.Channel.getFieldLengthActivityAsync(request);
        }
        
        public System.Threading.Tasks.Task<getFieldLengthActivityResponse1> getFieldLengthActivityAsync(getFieldLengthActivity getFieldLengthActivity) {
            getFieldLengthActivityRequest inValue = new getFieldLengthActivityRequest();
            inValue.getFieldLengthActivity = getFieldLengthActivity;
            return ((ActivityPortType)(this)).getFieldLengthActivityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CopyActivityResponse1 ActivityPortType.CopyActivity(CopyActivityRequest request) {
            return base.Channel.CopyActivity(request);
        }
        
        public CopyActivityResponse CopyActivity(CopyActivity CopyActivity1) {
            CopyActivityRequest inValue = new CopyActivityRequest();
            inValue.CopyActivity = CopyActivity1;
            CopyActivityResponse1 retVal = ((ActivityPortType)(this)).CopyActivity(inValue);
            return retVal.CopyActivityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CopyActivityResponse1> ActivityPortType.CopyActivityAsync(CopyActivityRequest request) {
            return base.Channel.CopyActivityAsync(request);
        }
        
        public System.Threading.Tasks.Task<CopyActivityResponse1> CopyActivityAsync(CopyActivity CopyActivity) {
            CopyActivityRequest inValue = new CopyActivityRequest();
            inValue.CopyActivity = CopyActivity;
            return ((ActivityPortType)(this)).CopyActivityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadAllActivitiesByWBSResponse ActivityPortType.ReadAllActivitiesByWBS(ReadAllActivitiesByWBSRequest request) {
            return base.Channel.ReadAllActivitiesByWBS(request);
        }
        
        public Activity[] ReadAllActivitiesByWBS(ReadAllActivitiesByWBS ReadAllActivitiesByWBS1) {
            ReadAllActivitiesByWBSRequest inValue = new ReadAllActivitiesByWBSRequest();
            inValue.ReadAllActivitiesByWBS = ReadAllActivitiesByWBS1;
            ReadAllActivitiesByWBSResponse retVal = ((ActivityPortType)(this)).ReadAllActivitiesByWBS(inValue);
            return retVal.ReadAllActivitiesByWBSResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadAllActivitiesByWBSResponse> ActivityPortType.ReadAllActivitiesByWBSAsync(ReadAllActivitiesByWBSRequest request) {
            return base.Channel.ReadAllActivitiesByWBSAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadAllActivitiesByWBSResponse> ReadAllActivitiesByWBSAsync(ReadAllActivitiesByWBS ReadAllActivitiesByWBS) {
            ReadAllActivitiesByWBSRequest inValue = new ReadAllActivitiesByWBSRequest();
            inValue.ReadAllActivitiesByWBS = ReadAllActivitiesByWBS;
            return ((ActivityPortType)(this)).ReadAllActivitiesByWBSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DissolveActivityResponse1 ActivityPortType.DissolveActivity(DissolveActivityRequest request) {
            return base.Channel.DissolveActivity(request);
        }
        
        public DissolveActivityResponse DissolveActivity(DissolveActivity DissolveActivity1) {
            DissolveActivityRequest inValue = new DissolveActivityRequest();
            inValue.DissolveActivity = DissolveActivity1;
            DissolveActivityResponse1 retVal = ((ActivityPortType)(this)).DissolveActivity(inValue);
            return retVal.DissolveActivityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DissolveActivityResponse1> ActivityPortType.DissolveActivityAsync(DissolveActivityRequest request) {
            return base.Channel.DissolveActivityAsync(request);
        }
        
        public System.Threading.Tasks.Task<DissolveActivityResponse1> DissolveActivityAsync(DissolveActivity DissolveActivity) {
            DissolveActivityRequest inValue = new DissolveActivityRequest();
            inValue.DissolveActivity = DissolveActivity;
            return ((ActivityPortType)(this)).DissolveActivityAsync(inValue);
        }
    }
}
