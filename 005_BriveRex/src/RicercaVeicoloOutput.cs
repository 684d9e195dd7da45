namespace BriveRex {
    [System.Runtime.Serialization.DataContractAttribute(Name="RicercaVeicoloOutput", Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class RicercaVeicoloOutput : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DatiRicercaVeicolo datiField;
        
        private ImpostazioniRicercaVeicolo impostazioniField;
        
        private RicercaVeicoloStatus statoRicercaVeicoloField;
        
        private string messaggioField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DatiRicercaVeicolo Dati {
            get {
                return this.datiField;
            }
            set {
                this.datiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ImpostazioniRicercaVeicolo Impostazioni {
            get {
                return this.impostazioniField;
            }
            set {
                this.impostazioniField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public RicercaVeicoloStatus StatoRicercaVeicolo {
            get {
                return this.statoRicercaVeicoloField;
            }
            set {
                this.statoRicercaVeicoloField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Messaggio {
            get {
                return this.messaggioField;
            }
            set {
                this.messaggioField = value;
            }
        }
    }
}
