namespace BriveRex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiRicercaVeicolo", Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DatiRicercaVeicolo : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string targaField;
        
        private string desMarField;
        
        private string desModField;
        
        private string desVerField;
        
        private string rTDesMarField;
        
        private string rTDesModField;
        
        private string rTDesVerField;
        
        private string rTVeicoloSimileDesMarField;
        
        private string rTVeicoloSimileDesModField;
        
        private string rTVeicoloSimileDesVerField;
        
        private string telaioField;
        
        private string codiceOmologazioneField;
        
        private string codiceMotoreDomusField;
        
        private string codiceMotoreMinisteroField;
        
        private string codiceMotoreAutoDataField;
        
        private System.Nullable<System.DateTime> dataImmatricolazioneField;
        
        private System.Nullable<System.DateTime> dataRevisioneField;
        
        private SearchType tipoIdentificazioneField;
        
        private string tipoLinkField;
        
        private string midIDField;
        
        private System.Nullable<int> obmetecCodMarField;
        
        private System.Nullable<int> obmetecCodModField;
        
        private System.Nullable<int> obmetecCodAllField;
        
        private System.Nullable<int> obmetecAnnoField;
        
        private System.Nullable<int> obmetecMeseField;
        
        private System.Nullable<int> rTVTIdField;
        
        private System.Nullable<int> rTIdMarField;
        
        private System.Nullable<int> rTIdModField;
        
        private System.Nullable<int> rTIdVerField;
        
        private System.Nullable<int> rTVeicoloSimileIdMarField;
        
        private System.Nullable<int> rTVeicoloSimileIdModField;
        
        private System.Nullable<int> rTVeicoloSimileIdVerField;
        
        private bool listinoField;
        
        private bool tempiField;
        
        private bool estesoField;
        
        private System.Nullable<int> cilindrataField;
        
        private System.Nullable<int> kWField;
        
        private string alimentazioneField;
        
        private string alimentazioneDesField;
        
        private string carrozzeriaDesField;
        
        private string firstMidIDField;
        
        private int countMidIDField;
        
        private System.Nullable<int> iD_ClienteVeicoliField;
        
        private System.Nullable<int> prgallField;
        
        private System.Nullable<int> vtidField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Targa {
            get {
                return this.targaField;
            }
            set {
                this.targaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string DesMar {
            get {
                return this.desMarField;
            }
            set {
                this.desMarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string DesMod {
            get {
                return this.desModField;
            }
            set {
                this.desModField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string DesVer {
            get {
                return this.desVerField;
            }
            set {
                this.desVerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string RTDesMar {
            get {
                return this.rTDesMarField;
            }
            set {
                this.rTDesMarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string RTDesMod {
            get {
                return this.rTDesModField;
            }
            set {
                this.rTDesModField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string RTDesVer {
            get {
                return this.rTDesVerField;
            }
            set {
                this.rTDesVerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string RTVeicoloSimileDesMar {
            get {
                return this.rTVeicoloSimileDesMarField;
            }
            set {
                this.rTVeicoloSimileDesMarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string RTVeicoloSimileDesMod {
            get {
                return this.rTVeicoloSimileDesModField;
            }
            set {
                this.rTVeicoloSimileDesModField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string RTVeicoloSimileDesVer {
            get {
                return this.rTVeicoloSimileDesVerField;
            }
            set {
                this.rTVeicoloSimileDesVerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string Telaio {
            get {
                return this.telaioField;
            }
            set {
                this.telaioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string CodiceOmologazione {
            get {
                return this.codiceOmologazioneField;
            }
            set {
                this.codiceOmologazioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string CodiceMotoreDomus {
            get {
                return this.codiceMotoreDomusField;
            }
            set {
                this.codiceMotoreDomusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string CodiceMotoreMinistero {
            get {
                return this.codiceMotoreMinisteroField;
            }
            set {
                this.codiceMotoreMinisteroField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string CodiceMotoreAutoData {
            get {
                return this.codiceMotoreAutoDataField;
            }
            set {
                this.codiceMotoreAutoDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public System.Nullable<System.DateTime> DataImmatricolazione {
            get {
                return this.dataImmatricolazioneField;
            }
            set {
                this.dataImmatricolazioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public System.Nullable<System.DateTime> DataRevisione {
            get {
                return this.dataRevisioneField;
            }
            set {
                this.dataRevisioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public SearchType TipoIdentificazione {
            get {
                return this.tipoIdentificazioneField;
            }
            set {
                this.tipoIdentificazioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string TipoLink {
            get {
                return this.tipoLinkField;
            }
            set {
                this.tipoLinkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string MidID {
            get {
                return this.midIDField;
            }
            set {
                this.midIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public System.Nullable<int> ObmetecCodMar {
            get {
                return this.obmetecCodMarField;
            }
            set {
                this.obmetecCodMarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public System.Nullable<int> ObmetecCodMod {
            get {
                return this.obmetecCodModField;
            }
            set {
                this.obmetecCodModField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public System.Nullable<int> ObmetecCodAll {
            get {
                return this.obmetecCodAllField;
            }
            set {
                this.obmetecCodAllField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public System.Nullable<int> ObmetecAnno {
            get {
                return this.obmetecAnnoField;
            }
            set {
                this.obmetecAnnoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public System.Nullable<int> ObmetecMese {
            get {
                return this.obmetecMeseField;
            }
            set {
                this.obmetecMeseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public System.Nullable<int> RTVTId {
            get {
                return this.rTVTIdField;
            }
            set {
                this.rTVTIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=26)]
        public System.Nullable<int> RTIdMar {
            get {
                return this.rTIdMarField;
            }
            set {
                this.rTIdMarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public System.Nullable<int> RTIdMod {
            get {
                return this.rTIdModField;
            }
            set {
                this.rTIdModField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=28)]
        public System.Nullable<int> RTIdVer {
            get {
                return this.rTIdVerField;
            }
            set {
                this.rTIdVerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=29)]
        public System.Nullable<int> RTVeicoloSimileIdMar {
            get {
                return this.rTVeicoloSimileIdMarField;
            }
            set {
                this.rTVeicoloSimileIdMarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=30)]
        public System.Nullable<int> RTVeicoloSimileIdMod {
            get {
                return this.rTVeicoloSimileIdModField;
            }
            set {
                this.rTVeicoloSimileIdModField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=31)]
        public System.Nullable<int> RTVeicoloSimileIdVer {
            get {
                return this.rTVeicoloSimileIdVerField;
            }
            set {
                this.rTVeicoloSimileIdVerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=32)]
        public bool Listino {
            get {
                return this.listinoField;
            }
            set {
                this.listinoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=33)]
        public bool Tempi {
            get {
                return this.tempiField;
            }
            set {
                this.tempiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=34)]
        public bool Esteso {
            get {
                return this.estesoField;
            }
            set {
                this.estesoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=35)]
        public System.Nullable<int> Cilindrata {
            get {
                return this.cilindrataField;
            }
            set {
                this.cilindrataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=36)]
        public System.Nullable<int> kW {
            get {
                return this.kWField;
            }
            set {
                this.kWField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=37)]
        public string Alimentazione {
            get {
                return this.alimentazioneField;
            }
            set {
                this.alimentazioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=38)]
        public string AlimentazioneDes {
            get {
                return this.alimentazioneDesField;
            }
            set {
                this.alimentazioneDesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=39)]
        public string CarrozzeriaDes {
            get {
                return this.carrozzeriaDesField;
            }
            set {
                this.carrozzeriaDesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=40)]
        public string FirstMidID {
            get {
                return this.firstMidIDField;
            }
            set {
                this.firstMidIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=41)]
        public int CountMidID {
            get {
                return this.countMidIDField;
            }
            set {
                this.countMidIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=42)]
        public System.Nullable<int> ID_ClienteVeicoli {
            get {
                return this.iD_ClienteVeicoliField;
            }
            set {
                this.iD_ClienteVeicoliField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=43)]
        public System.Nullable<int> prgall {
            get {
                return this.prgallField;
            }
            set {
                this.prgallField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=44)]
        public System.Nullable<int> vtid {
            get {
                return this.vtidField;
            }
            set {
                this.vtidField = value;
            }
        }
    }
}
