namespace BrateTro.p6ws.udftype {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UDFTypePortTypeClient : System.ServiceModel.ClientBase<UDFTypePortType>, UDFTypePortType {
        public UDFTypePortTypeClient() {
        }
        
        public UDFTypePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateUDFTypesResponse UDFTypePortType.CreateUDFTypes(CreateUDFTypesRequest request) {
            return base.Channel.CreateUDFTypes(request);
        }
        
        public int[] CreateUDFTypes(UDFType[] CreateUDFTypes1) {
            CreateUDFTypesRequest inValue = new CreateUDFTypesRequest();
            inValue.CreateUDFTypes = CreateUDFTypes1;
            CreateUDFTypesResponse retVal = ((UDFTypePortType)(this)).CreateUDFTypes(inValue);
            return retVal.CreateUDFTypesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateUDFTypesResponse> UDFTypePortType.CreateUDFTypesAsync(CreateUDFTypesRequest request) {
            return base.Channel.CreateUDFTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateUDFTypesResponse> CreateUDFTypesAsync(UDFType[] CreateUDFTypes) {
            CreateUDFTypesRequest inValue = new CreateUDFTypesRequest();
            inValue.CreateUDFTypes = CreateUDFTypes;
            return ((UDFTypePortType)(this)).CreateUDFTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadUDFTypesResponse UDFTypePortType.ReadUDFTypes(ReadUDFTypesRequest request) {
            return base.Channel.ReadUDFTypes(request);
        }
        
        public UDFType[] ReadUDFTypes(ReadUDFTypes ReadUDFTypes1) {
            ReadUDFTypesRequest inValue = new ReadUDFTypesRequest();
            inValue.ReadUDFTypes = ReadUDFTypes1;
            ReadUDFTypesResponse retVal = ((UDFTypePortType)(this)).ReadUDFTypes(inValue);
            return retVal.ReadUDFTypesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadUDFTypesResponse> UDFTypePortType.ReadUDFTypesAsync(ReadUDFTypesRequest request) {
            return base.Channel.ReadUDFTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadUDFTypesResponse> ReadUDFTypesAsync(ReadUDFTypes ReadUDFTypes) {
            ReadUDFTypesRequest inValue = new ReadUDFTypesRequest();
            inValue.ReadUDFTypes = ReadUDFTypes;
            return ((UDFTypePortType)(this)).ReadUDFTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateUDFTypesResponse1 UDFTypePortType.UpdateUDFTypes(UpdateUDFTypesRequest request) {
            return base.Channel.UpdateUDFTypes(request);
        }
        
        public UpdateUDFTypesResponse UpdateUDFTypes(UDFType[] UpdateUDFTypes1) {
            UpdateUDFTypesRequest inValue = new UpdateUDFTypesRequest();
            inValue.UpdateUDFTypes = UpdateUDFTypes1;
            UpdateUDFTypesResponse1 retVal = ((UDFTypePortType)(this)).UpdateUDFTypes(inValue);
            return retVal.UpdateUDFTypesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateUDFTypesResponse1> UDFTypePortType.UpdateUDFTypesAsync(UpdateUDFTypesRequest request) {
            return base.Channel.UpdateUDFTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateUDFTypesResponse1> UpdateUDFTypesAsync(UDFType[] UpdateUDFTypes) {
            UpdateUDFTypesRequest inValue = new UpdateUDFTypesRequest();
            inValue.UpdateUDFTypes = UpdateUDFTypes;
            return ((UDFTypePortType)(this)).UpdateUDFTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteUDFTypesResponse1 UDFTypePortType.DeleteUDFTypes(DeleteUDFTypesRequest request) {
            return base.Channel.DeleteUDFTypes(request);
        }
        
        public DeleteUDFTypesResponse DeleteUDFTypes(int[] DeleteUDFTypes1) {
            DeleteUDFTypesRequest inValue = new DeleteUDFTypesRequest();
            inValue.DeleteUDFTypes = DeleteUDFTypes1;
            DeleteUDFTypesResponse1 retVal = ((UDFTypePortType)(this)).DeleteUDFTypes(inValue);
            return retVal.DeleteUDFTypesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteUDFTypesResponse1> UDFTypePortType.DeleteUDFTypesAsync(DeleteUDFTypesRequest request) {
            return base.Channel.DeleteUDFTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteUDFTypesResponse1> DeleteUDFTypesAsync(int[] DeleteUDFTypes) {
            DeleteUDFTypesRequest inValue = new DeleteUDFTypesRequest();
            inValue.DeleteUDFTypes = DeleteUDFTypes;
            return ((UDFTypePortType)(this)).DeleteUDFTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFieldLengthUDFTypeResponse1 UDFTypePortType.getFieldLengthUDFType(getFieldLengthUDFTypeRequest request) {
            return base.Channel.getFieldLengthUDFType(request);
        }
        
        public getFieldLengthUDFTypeResponse getFieldLengthUDFType(getFieldLengthUDFType getFieldLengthUDFType1) {
            getFieldLengthUDFTypeRequest inValue = new getFieldLengthUDFTypeRequest();
            inValue.getFieldLengthUDFType = getFieldLengthUDFType1;
            getFieldLengthUDFTypeResponse1 retVal = ((UDFTypePortType)(this)).getFieldLengthUDFType(inValue);
            return retVal.getFieldLengthUDFTypeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getFieldLengthUDFTypeResponse1> UDFTypePortType.getFieldLengthUDFTypeAsync(getFieldLengthUDFTypeRequest request) {
            return base.Channel.getFieldLengthUDFTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<getFieldLengthUDFTypeResponse1> getFieldLengthUDFTypeAsync(getFieldLengthUDFType getFieldLengthUDFType) {
            getFieldLengthUDFTypeRequest inValue = new getFieldLengthUDFTypeRequest();
            inValue.getFieldLengthUDFType = getFieldLengthUDFType;
            return ((UDFTypePortType)(this)).getFieldLengthUDFTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUDFFieldNameResponse1 UDFTypePortType.GetUDFFieldName(GetUDFFieldNameRequest request) {
            return base.Channel.GetUDFFieldName(request);
        }
        
        public GetUDFFieldNameResponse GetUDFFieldName(GetUDFFieldName GetUDFFieldName1) {
            GetUDFFieldNameRequest inValue = new GetUDFFieldNameRequest();
            inValue.GetUDFFieldName = GetUDFFieldName1;
            GetUDFFieldNameResponse1 retVal = ((UDFTypePortType)(this)).GetUDFFieldName(inValue);
            return retVal.GetUDFFieldNameResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUDFFieldNameResponse1> UDFTypePortType.GetUDFFieldNameAsync(GetUDFFieldNameRequest request) {
            return base.Channel.GetUDFFieldNameAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetUDFFieldNameResponse1> GetUDFFieldNameAsync(GetUDFFieldName GetUDFFieldName) {
            GetUDFFieldNameRequest inValue = new GetUDFFieldNameRequest();
            inValue.GetUDFFieldName = GetUDFFieldName;
            return ((UDFTypePortType)(this)).GetUDFFieldNameAsync(inValue);
        }
    }
}
