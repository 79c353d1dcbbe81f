/*
 * Body types and unwrapped message contracts for the authentication operations: login, logout,
 * reading database instances, and reading and updating session properties. Login sends a user
 * name, a password and an optional database instance id, and gets back one bool in LoginResponse.
 * ReadDatabaseInstancesResponse returns id and name pairs whose id element shares its name with
 * the SoapDatabaseInstanceId header.
 */
namespace BrateTro.p6ws.authenticate {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public partial class IntegrationFaultType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Authentication/V1")]
    public partial class Login {
        
        /// <summary>
        /// The user name and password travel as plain strings in the Login body.
        /// </summary>
        private string userNameField;
        
        private string passwordField;
        
        private int databaseInstanceIdField;
        
        private bool databaseInstanceIdSpecifiedField;
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <summary>
        /// Sent only while DatabaseInstanceIdSpecified is true; otherwise XmlSerializer leaves it
        /// out, so id 2 with the flag false logs in with no instance named.
        /// </summary>
        public int DatabaseInstanceId {
            get {
                return this.databaseInstanceIdField;
            }
            set {
                this.databaseInstanceIdField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag out of the XML; XmlSerializer reads it to decide whether to
        /// write DatabaseInstanceId, and sets it to true when it reads that element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatabaseInstanceIdSpecified {
            get {
                return this.databaseInstanceIdSpecifiedField;
            }
            set {
                this.databaseInstanceIdSpecifiedField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Authentication/V1")]
    public partial class LoginResponse {
        
        private bool returnField;
        
        /// <summary>
        /// A plain bool, so Return has no null or nil state and is written even when false.
        /// </summary>
        public bool Return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Authentication/V1")]
    public partial class ReadDatabaseInstancesResponseDatabaseInstance {
        
        private int databaseInstanceIdField;
        
        private string databaseNameField;
        
        /// <summary>
        /// A plain int, written even when 0, unlike the optional id in Login.
        /// </summary>
        public int DatabaseInstanceId {
            get {
                return this.databaseInstanceIdField;
            }
            set {
                this.databaseInstanceIdField = value;
            }
        }
        
        public string DatabaseName {
            get {
                return this.databaseNameField;
            }
            set {
                this.databaseNameField = value;
            }
        }
    }
    
    public partial class LogoutResponse {
    }
    
    public partial class ReadSessionPropertiesResponse {
    }
    
    public partial class UpdateSessionProperties {
    }
    
    public partial class UpdateSessionPropertiesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoginRequest {
        
        /// <summary>
        /// Order=0 with IsWrapped=false makes the Login element the first and only body part, in
        /// the Authentication namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Authentication/V1", Order=0)]
        public Login Login;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoginResponse1 {
        
        /// <summary>
        /// The field holds the LoginResponse body; the contract class takes the 1 suffix because
        /// that class name is already taken.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Authentication/V1", Order=0)]
        public LoginResponse LoginResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LogoutRequest {
        
        public object Logout;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LogoutResponse1 {
        
        public LogoutResponse LogoutResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadDatabaseInstancesRequest {
        
        /// <summary>
        /// Typed as object, this request part has no input fields to fill.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Authentication/V1", Order=0)]
        public object ReadDatabaseInstances;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadDatabaseInstancesResponse {
        
        /// <summary>
        /// XmlArrayItem names each entry DatabaseInstance inside the ReadDatabaseInstancesResponse
        /// element, so two instances arrive as two DatabaseInstance children; IsNullable=false
        /// means a null entry isn't written as a nil item.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadDatabaseInstancesResponse", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Authentication/V1", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DatabaseInstance", IsNullable=false)]
        public ReadDatabaseInstancesResponseDatabaseInstance[] ReadDatabaseInstancesResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadSessionPropertiesRequest {
        
        /// <summary>
        /// Like the other object-typed parts here, ReadSessionProperties has no fields to fill.
        /// </summary>
        public object ReadSessionProperties;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadSessionPropertiesResponse1 {
        
        public ReadSessionPropertiesResponse ReadSessionPropertiesResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateSessionPropertiesRequest {
        
        public UpdateSessionProperties UpdateSessionProperties;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateSessionPropertiesResponse1 {
        
        public UpdateSessionPropertiesResponse UpdateSessionPropertiesResponse;
    }
}
