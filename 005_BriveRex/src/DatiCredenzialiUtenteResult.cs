namespace BriveRex {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiCredenzialiUtenteResult", Namespace="http://tempuri.org/")]
    public class DatiCredenzialiUtenteResult : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private CredenzialiUtenteDTO datiCredenzialiUtenteField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public CredenzialiUtenteDTO DatiCredenzialiUtente {
            get {
                return this.datiCredenzialiUtenteField;
            }
            set {
                this.datiCredenzialiUtenteField = value;
            }
        }
    }
}
