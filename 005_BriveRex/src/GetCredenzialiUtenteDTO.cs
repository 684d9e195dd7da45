namespace BriveRex {
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCredenzialiUtenteDTO", Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class GetCredenzialiUtenteDTO : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string loginAziendaField;
        
        private string nomeUtenteField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LoginAzienda {
            get {
                return this.loginAziendaField;
            }
            set {
                this.loginAziendaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string NomeUtente {
            get {
                return this.nomeUtenteField;
            }
            set {
                this.nomeUtenteField = value;
            }
        }
    }
}
