namespace BrateTro.p6ws.authenticate {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AuthenticationServicePortTypeClient : System.ServiceModel.ClientBase<AuthenticationServicePortType>, AuthenticationServicePortType {
        
        public AuthenticationServicePortTypeClient() {
        }
        
        public AuthenticationServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginResponse1 AuthenticationServicePortType.Login(LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public LoginResponse Login(Login Login1) {
            LoginRequest inValue = new LoginRequest();
            inValue.Login = Login1;
            return ((AuthenticationServicePortType)(this)).Login(inValue).LoginResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LoginResponse1> AuthenticationServicePortType.LoginAsync(LoginRequest request) {
            return base.Channel.LoginAsync(request);
        }
        
        public System.Threading.Tasks.Task<LoginResponse1> LoginAsync(Login Login) {
            LoginRequest inValue = new LoginRequest();
            inValue.Login = Login;
            return ((AuthenticationServicePortType)(this)).LoginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LogoutResponse1 AuthenticationServicePortType.Logout(LogoutRequest request) {
            return base.Channel.Logout(request);
        }
        
        public LogoutResponse Logout(object Logout1) {
            LogoutRequest inValue = new LogoutRequest();
            inValue.Logout = Logout1;
            return ((AuthenticationServicePortType)(this)).Logout(inValue).LogoutResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LogoutResponse1> AuthenticationServicePortType.LogoutAsync(LogoutRequest request) {
            return base.Channel.LogoutAsync(request);
        }
        
        public System.Threading.Tasks.Task<LogoutResponse1> LogoutAsync(object Logout) {
            LogoutRequest inValue = new LogoutRequest();
            inValue.Logout = Logout;
            return ((AuthenticationServicePortType)(this)).LogoutAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadDatabaseInstancesResponse AuthenticationServicePortType.ReadDatabaseInstances(ReadDatabaseInstancesRequest request) {
            return base.Channel.ReadDatabaseInstances(request);
        }
        
        public ReadDatabaseInstancesResponseDatabaseInstance[] ReadDatabaseInstances(object ReadDatabaseInstances1) {
            ReadDatabaseInstancesRequest inValue = new ReadDatabaseInstancesRequest();
            inValue.ReadDatabaseInstances = ReadDatabaseInstances1;
            return ((AuthenticationServicePortType)(this)).ReadDatabaseInstances(inValue).ReadDatabaseInstancesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadDatabaseInstancesResponse> AuthenticationServicePortType.ReadDatabaseInstancesAsync(ReadDatabaseInstancesRequest request) {
            return base.Channel.ReadDatabaseInstancesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadDatabaseInstancesResponse> ReadDatabaseInstancesAsync(object ReadDatabaseInstances) {
            ReadDatabaseInstancesRequest inValue = new ReadDatabaseInstancesRequest();
            inValue.ReadDatabaseInstances = ReadDatabaseInstances;
            return ((AuthenticationServicePortType)(this)).ReadDatabaseInstancesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadSessionPropertiesResponse1 AuthenticationServicePortType.ReadSessionProperties(ReadSessionPropertiesRequest request) {
            return base.Channel.ReadSessionProperties(request);
        }
        
        public ReadSessionPropertiesResponse ReadSessionProperties(object ReadSessionProperties1) {
            ReadSessionPropertiesRequest inValue = new ReadSessionPropertiesRequest();
            inValue.ReadSessionProperties = ReadSessionProperties1;
            return ((AuthenticationServicePortType)(this)).ReadSessionProperties(inValue).ReadSessionPropertiesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadSessionPropertiesResponse1> AuthenticationServicePortType.ReadSessionPropertiesAsync(ReadSessionPropertiesRequest request) {
            return base.Channel.ReadSessionPropertiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadSessionPropertiesResponse1> ReadSessionPropertiesAsync(object ReadSessionProperties) {
            ReadSessionPropertiesRequest inValue = new ReadSessionPropertiesRequest();
            inValue.ReadSessionProperties = ReadSessionProperties;
            return ((AuthenticationServicePortType)(this)).ReadSessionPropertiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateSessionPropertiesResponse1 AuthenticationServicePortType.UpdateSessionProperties(UpdateSessionPropertiesRequest request) {
            return base.Channel.UpdateSessionProperties(request);
        }
        
        public UpdateSessionPropertiesResponse UpdateSessionProperties(UpdateSessionProperties UpdateSessionProperties1) {
            UpdateSessionPropertiesRequest inValue = new UpdateSessionPropertiesRequest();
            inValue.UpdateSessionProperties = UpdateSessionProperties1;
            return ((AuthenticationServicePortType)(this)).UpdateSessionProperties(inValue).UpdateSessionPropertiesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateSessionPropertiesResponse1> AuthenticationServicePortType.UpdateSessionPropertiesAsync(UpdateSessionPropertiesRequest request) {
            return base.Channel.UpdateSessionPropertiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateSessionPropertiesResponse1> UpdateSessionPropertiesAsync(UpdateSessionProperties UpdateSessionProperties) {
            UpdateSessionPropertiesRequest inValue = new UpdateSessionPropertiesRequest();
            inValue.UpdateSessionProperties = UpdateSessionProperties;
            return ((AuthenticationServicePortType)(this)).UpdateSessionPropertiesAsync(inValue);
        }
    }
}
