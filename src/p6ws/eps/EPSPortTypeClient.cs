using System.Threading.Tasks;
using System.ServiceModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
namespace BrateTro.p6ws.eps
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EPSPortTypeClient : System.ServiceModel.ClientBase<EPSPortType>, EPSPortType
    {
        public EPSPortTypeClient() { }
        public EPSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

         [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        CreateEPSResponse EPSPortType.CreateEPS(CreateEPSRequest request)
        {
            return Channel.CreateEPS(request);
        }

        public int[] CreateEPS(EPS[] CreateEPS1)
        {
            CreateEPSRequest inValue = new CreateEPSRequest();
            inValue.CreateEPS = CreateEPS1;
            return ((EPSPortType)(this)).CreateEPS(inValue).CreateEPSResponse1;
        }

         [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<CreateEPSResponse> EPSPortType.CreateEPSAsync(CreateEPSRequest request)
        {
            return Channel.CreateEPSAsync(request);
        }

        public Task<CreateEPSResponse> CreateEPSAsync(EPS[] CreateEPS)
        {
            CreateEPSRequest inValue = new CreateEPSRequest();
            inValue.CreateEPS = CreateEPS;
            return ((EPSPortType)(this)).CreateEPSAsync(inValue);
        }

         [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReadEPSResponse EPSPortType.ReadEPS(ReadEPSRequest request)
        {
            return Channel.ReadEPS(request);
        }

        public EPS[] ReadEPS(ReadEPS ReadEPS1)
        {
            ReadEPSRequest inValue = new ReadEPSRequest();
            inValue.ReadEPS = ReadEPS1;
            return ((EPSPortType)(this)).ReadEPS(inValue).ReadEPSResponse1;
        }

         [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<ReadEPSResponse> EPSPortType.ReadEPSAsync(ReadEPSRequest request)
        {
            return Channel.ReadEPSAsync(request);
        }

        public Task<ReadEPSResponse> ReadEPSAsync(ReadEPS ReadEPS)
        {
            ReadEPSRequest inValue = new ReadEPSRequest();
            inValue.ReadEPS = ReadEPS;
            return ((EPSPortType)(this)).ReadEPSAsync(inValue);
        }

 
         [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateEPSResponse1 EPSPortType.UpdateEPS(UpdateEPSRequest request)
        {
            return Channel.UpdateEPS(request);
        }

        public UpdateEPSResponse UpdateEPS(EPS[] UpdateEPS1)
        {
            UpdateEPSRequest inValue = new UpdateEPSRequest();
            inValue.UpdateEPS = UpdateEPS1;
            return ((EPSPortType)(this)).UpdateEPS(inValue).UpdateEPSResponse;
        }

         [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<UpdateEPSResponse1> EPSPortType.UpdateEPSAsync(UpdateEPSRequest request)
        {
            return Channel.UpdateEPSAsync(request);
        }

        public Task<UpdateEPSResponse1> UpdateEPSAsync(EPS[] UpdateEPS)
        {
            UpdateEPSRequest inValue = new UpdateEPSRequest();
            inValue.UpdateEPS = UpdateEPS;
            return ((EPSPortType)(this)).UpdateEPSAsync(inValue);
        }

         [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeleteEPSResponse1 EPSPortType.DeleteEPS(DeleteEPSRequest request)
        {
            return Channel.DeleteEPS(request);
        }

        public DeleteEPSResponse DeleteEPS(int[] DeleteEPS1)
        {
            DeleteEPSRequest inValue = new DeleteEPSRequest();
            inValue.DeleteEPS = DeleteEPS1;
            return ((EPSPortType)(this)).DeleteEPS(inValue).DeleteEPSResponse;
        }

         [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<DeleteEPSResponse1> EPSPortType.DeleteEPSAsync(DeleteEPSRequest request)
        {
            return Channel.DeleteEPSAsync(request);
        }

        public Task<DeleteEPSResponse1> DeleteEPSAsync(int[] DeleteEPS)
        {
            DeleteEPSRequest inValue = new DeleteEPSRequest();
            inValue.DeleteEPS = DeleteEPS;
            return ((EPSPortType)(this)).DeleteEPSAsync(inValue);
        }


         [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getFieldLengthEPSResponse1 EPSPortType.getFieldLengthEPS(getFieldLengthEPSRequest request)
        {
            return Channel.getFieldLengthEPS(request);
        }

        public getFieldLengthEPSResponse getFieldLengthEPS(getFieldLengthEPS getFieldLengthEPS1)
        {
            getFieldLengthEPSRequest inValue = new getFieldLengthEPSRequest();
            inValue.getFieldLengthEPS = getFieldLengthEPS1;
            return ((EPSPortType)(this)).getFieldLengthEPS(inValue).getFieldLengthEPSResponse;
        }

         [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<getFieldLengthEPSResponse1> EPSPortType.getFieldLengthEPSAsync(getFieldLengthEPSRequest request)
        {
            return Channel.getFieldLengthEPSAsync(request);
        }

        public Task<getFieldLengthEPSResponse1> getFieldLengthEPSAsync(getFieldLengthEPS getFieldLengthEPS)
        {
            getFieldLengthEPSRequest inValue = new getFieldLengthEPSRequest();
            inValue.getFieldLengthEPS = getFieldLengthEPS;
            return ((EPSPortType)(this)).getFieldLengthEPSAsync(inValue);
        }

        
         [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReadProjectEPSPathResponse EPSPortType.ReadProjectEPSPath(ReadProjectEPSPathRequest request)
        {
            return Channel.ReadProjectEPSPath(request);
        }

        public EPS[] ReadProjectEPSPath(ReadProjectEPSPath ReadProjectEPSPath1)
        {
            ReadProjectEPSPathRequest inValue = new ReadProjectEPSPathRequest();
            inValue.ReadProjectEPSPath = ReadProjectEPSPath1;
            return ((EPSPortType)(this)).ReadProjectEPSPath(inValue).ReadProjectEPSPathResponse1;
        }

         [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<ReadProjectEPSPathResponse> EPSPortType.ReadProjectEPSPathAsync(ReadProjectEPSPathRequest request)
        {
            return Channel.ReadProjectEPSPathAsync(request);
        }

        public Task<ReadProjectEPSPathResponse> ReadProjectEPSPathAsync(ReadProjectEPSPath ReadProjectEPSPath)
        {
            ReadProjectEPSPathRequest inValue = new ReadProjectEPSPathRequest();
            inValue.ReadProjectEPSPath = ReadProjectEPSPath;
            return ((EPSPortType)(this)).ReadProjectEPSPathAsync(inValue);
        }

         [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReadEPSPathResponse EPSPortType.ReadEPSPath(ReadEPSPathRequest request)
        {
            return Channel.ReadEPSPath(request);
        }

        public EPS[] ReadEPSPath(ReadEPSPath ReadEPSPath1)
        {
            ReadEPSPathRequest inValue = new ReadEPSPathRequest();
            inValue.ReadEPSPath = ReadEPSPath1;
            return ((EPSPortType)(this)).ReadEPSPath(inValue).ReadEPSPathResponse1;
        }

         [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<ReadEPSPathResponse> EPSPortType.ReadEPSPathAsync(ReadEPSPathRequest request)
        {
            return Channel.ReadEPSPathAsync(request);
        }

        public Task<ReadEPSPathResponse> ReadEPSPathAsync(ReadEPSPath ReadEPSPath)
        {
            ReadEPSPathRequest inValue = new ReadEPSPathRequest();
            inValue.ReadEPSPath = ReadEPSPath;
            return ((EPSPortType)(this)).ReadEPSPathAsync(inValue);
        }
    }
}
