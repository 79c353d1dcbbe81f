namespace BrateTro.p6ws.udfvalue {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UDFValuePortTypeClient : System.ServiceModel.ClientBase<UDFValuePortType>, UDFValuePortType {
        
        public UDFValuePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateUDFValuesResponse UDFValuePortType.CreateUDFValues(CreateUDFValuesRequest request) {
            return base.Channel.CreateUDFValues(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateUDFValuesResponse> UDFValuePortType.CreateUDFValuesAsync(CreateUDFValuesRequest request) {
            return base.Channel.CreateUDFValuesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadUDFValuesResponse UDFValuePortType.ReadUDFValues(ReadUDFValuesRequest request) {
            return base.Channel.ReadUDFValues(request);
        }
        
        public UDFValue[] ReadUDFValues(ReadUDFValues ReadUDFValues1) {
            ReadUDFValuesRequest inValue = new ReadUDFValuesRequest();
            inValue.ReadUDFValues = ReadUDFValues1;
            ReadUDFValuesResponse retVal = ((UDFValuePortType)(this)).ReadUDFValues(inValue);
            return retVal.ReadUDFValuesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadUDFValuesResponse> UDFValuePortType.ReadUDFValuesAsync(ReadUDFValuesRequest request) {
            return base.Channel.ReadUDFValuesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateUDFValuesResponse1 UDFValuePortType.UpdateUDFValues(UpdateUDFValuesRequest request) {
            return base.Channel.UpdateUDFValues(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateUDFValuesResponse1> UDFValuePortType.UpdateUDFValuesAsync(UpdateUDFValuesRequest request) {
            return base.Channel.UpdateUDFValuesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteUDFValuesResponse1 UDFValuePortType.DeleteUDFValues(DeleteUDFValuesRequest request) {
            return base.Channel.DeleteUDFValues(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteUDFValuesResponse1> UDFValuePortType.DeleteUDFValuesAsync(DeleteUDFValuesRequest request) {
            return base.Channel.DeleteUDFValuesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFieldLengthUDFValueResponse1 UDFValuePortType.getFieldLengthUDFValue(getFieldLengthUDFValueRequest request) {
            return base.Channel.getFieldLengthUDFValue(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getFieldLengthUDFValueResponse1> UDFValuePortType.getFieldLengthUDFValueAsync(getFieldLengthUDFValueRequest request) {
            return base.Channel.getFieldLengthUDFValueAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadCalculatedUDFValuesResponse UDFValuePortType.ReadCalculatedUDFValues(ReadCalculatedUDFValuesRequest request) {
            return base.Channel.ReadCalculatedUDFValues(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadCalculatedUDFValuesResponse> UDFValuePortType.ReadCalculatedUDFValuesAsync(ReadCalculatedUDFValuesRequest request) {
            return base.Channel.ReadCalculatedUDFValuesAsync(request);
        }
    }
}
