namespace BriveRex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImpostazioniRicercaVeicolo", Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ImpostazioniRicercaVeicolo : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string stringaRicercaObmetecField;
        
        private TipoIdentificazioneIniziale identificazioneInizialeField;
        
        private TipoIdentificazioneObmetec identificazioneObmetecField;
        
        private TipoIdentificazioneRT identificazioneRTField;
        
        private TipoIdentificazioneAutoData identificazioneAutoDataField;
        
        private string fineRicerca_CallBackUrlField;
        
        private string fineRicerca_JavascriptCommandField;
        
        private int tipoVeicoloField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string StringaRicercaObmetec {
            get {
                return this.stringaRicercaObmetecField;
            }
            set {
                this.stringaRicercaObmetecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public TipoIdentificazioneIniziale IdentificazioneIniziale {
            get {
                return this.identificazioneInizialeField;
            }
            set {
                this.identificazioneInizialeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public TipoIdentificazioneObmetec IdentificazioneObmetec {
            get {
                return this.identificazioneObmetecField;
            }
            set {
                this.identificazioneObmetecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public TipoIdentificazioneRT IdentificazioneRT {
            get {
                return this.identificazioneRTField;
            }
            set {
                this.identificazioneRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public TipoIdentificazioneAutoData IdentificazioneAutoData {
            get {
                return this.identificazioneAutoDataField;
            }
            set {
                this.identificazioneAutoDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string FineRicerca_CallBackUrl {
            get {
                return this.fineRicerca_CallBackUrlField;
            }
            set {
                this.fineRicerca_CallBackUrlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string FineRicerca_JavascriptCommand {
            get {
                return this.fineRicerca_JavascriptCommandField;
            }
            set {
                this.fineRicerca_JavascriptCommandField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int TipoVeicolo {
            get {
                return this.tipoVeicoloField;
            }
            set {
                this.tipoVeicoloField = value;
            }
        }
    }
}
