namespace BriveRex {
    using System.Diagnostics;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Allestimento", Namespace="http://tempuri.org/")]
    public class Allestimento : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        private string fulldesField;
        
        private System.Nullable<int> ibidField;
        
        private System.Nullable<int> imidField;
        
        private System.Nullable<int> ividField;
        
        private System.Nullable<int> codallField;
        
        private System.Nullable<int> annoxxField;
        
        private System.Nullable<int> mesexxField;
        
        private System.Nullable<int> codMarField;
        
        private System.Nullable<int> codModField;
        
        private System.Nullable<int> codVerField;
        
        private System.Nullable<int> vtidField;
        
        private System.Nullable<int> rtbidField;
        
        private System.Nullable<int> rtmidField;
        
        private System.Nullable<int> rtvidField;
        
        private string linktypeField;
        
        private System.Nullable<int> idmarField;
        
        private System.Nullable<int> idmodField;
        
        private System.Nullable<int> idverField;
        
        private string desmarField;
        
        private string desmodField;
        
        private string desverField;
        
        private string enginecodeField;
        
        private bool tempiField;
        
        private bool listinoField;
        
        private bool estesoField;
        
        private System.Nullable<System.DateTime> inivenField;
        
        private System.Nullable<System.DateTime> finvenField;
        
        private System.Nullable<System.DateTime> iniimmField;
        
        private System.Nullable<System.DateTime> finimmField;
        
        private System.Nullable<int> cilindrataField;
        
        private System.Nullable<int> kwField;
        
        private System.Nullable<int> cvField;
        
        private string alimentazioneField;
        
        private string alimentazioneDesField;
        
        private string carrozzeriaDesField;
        
        private string firstMidIDField;
        
        private int countMidIDField;
        
        private System.Nullable<int> prgallField;
        
        private DatiTecniciDettagliati datiTecniciDettagliatiField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string fulldes {
            get {
                return this.fulldesField;
            }
            set {
                this.fulldesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.Nullable<int> ibid {
            get {
                return this.ibidField;
            }
            set {
                this.ibidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.Nullable<int> imid {
            get {
                return this.imidField;
            }
            set {
                this.imidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public System.Nullable<int> ivid {
            get {
                return this.ividField;
            }
            set {
                this.ividField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public System.Nullable<int> codall {
            get {
                return this.codallField;
            }
            set {
                this.codallField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public System.Nullable<int> annoxx {
            get {
                return this.annoxxField;
            }
            set {
                this.annoxxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public System.Nullable<int> mesexx {
            get {
                return this.mesexxField;
            }
            set {
                this.mesexxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public System.Nullable<int> codMar {
            get {
                return this.codMarField;
            }
            set {
                this.codMarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public System.Nullable<int> codMod {
            get {
                return this.codModField;
            }
            set {
                this.codModField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public System.Nullable<int> codVer {
            get {
                return this.codVerField;
            }
            set {
                this.codVerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public System.Nullable<int> vtid {
            get {
                return this.vtidField;
            }
            set {
                this.vtidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public System.Nullable<int> rtbid {
            get {
                return this.rtbidField;
            }
            set {
                this.rtbidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public System.Nullable<int> rtmid {
            get {
                return this.rtmidField;
            }
            set {
                this.rtmidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public System.Nullable<int> rtvid {
            get {
                return this.rtvidField;
            }
            set {
                this.rtvidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string linktype {
            get {
                return this.linktypeField;
            }
            set {
                this.linktypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public System.Nullable<int> idmar {
            get {
                return this.idmarField;
            }
            set {
                this.idmarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public System.Nullable<int> idmod {
            get {
                return this.idmodField;
            }
            set {
                this.idmodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public System.Nullable<int> idver {
            get {
                return this.idverField;
            }
            set {
                this.idverField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string desmar {
            get {
                return this.desmarField;
            }
            set {
                this.desmarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string desmod {
            get {
                return this.desmodField;
            }
            set {
                this.desmodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string desver {
            get {
                return this.desverField;
            }
            set {
                this.desverField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string enginecode {
            get {
                return this.enginecodeField;
            }
            set {
                this.enginecodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public bool tempi {
            get {
                return this.tempiField;
            }
            set {
                this.tempiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public bool listino {
            get {
                return this.listinoField;
            }
            set {
                this.listinoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public bool esteso {
            get {
                return this.estesoField;
            }
            set {
                this.estesoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=26)]
        public System.Nullable<System.DateTime> iniven {
            get {
                return this.inivenField;
            }
            set {
                this.inivenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public System.Nullable<System.DateTime> finven {
            get {
                return this.finvenField;
            }
            set {
                this.finvenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=28)]
        public System.Nullable<System.DateTime> iniimm {
            get {
                return this.iniimmField;
            }
            set {
                this.iniimmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=29)]
        public System.Nullable<System.DateTime> finimm {
            get {
                return this.finimmField;
            }
            set {
                this.finimmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=30)]
        public System.Nullable<int> cilindrata {
            get {
                return this.cilindrataField;
            }
            set {
                this.cilindrataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=31)]
        public System.Nullable<int> kw {
            get {
                return this.kwField;
            }
            set {
                this.kwField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=32)]
        public System.Nullable<int> cv {
            get {
                return this.cvField;
            }
            set {
                this.cvField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string alimentazione {
            get {
                return this.alimentazioneField;
            }
            set {
                this.alimentazioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string alimentazioneDes {
            get {
                return this.alimentazioneDesField;
            }
            set {
                this.alimentazioneDesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string carrozzeriaDes {
            get {
                return this.carrozzeriaDesField;
            }
            set {
                this.carrozzeriaDesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
        public string firstMidID {
            get {
                return this.firstMidIDField;
            }
            set {
                this.firstMidIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=37)]
        public int countMidID {
            get {
                return this.countMidIDField;
            }
            set {
                this.countMidIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=38)]
        public System.Nullable<int> prgall {
            get {
                return this.prgallField;
            }
            set {
                this.prgallField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=39)]
        public DatiTecniciDettagliati datiTecniciDettagliati {
            get {
                return this.datiTecniciDettagliatiField;
            }
            set {
                this.datiTecniciDettagliatiField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiTecniciDettagliati", Namespace="http://tempuri.org/")]
    public class DatiTecniciDettagliati : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DatiTecniciBase DatiTecniciBaseField;
        
        private DatiTecniciFreni[] DatiTecniciFreniField;
        
        private DatiTecniciPneumatici[] DatiTecniciPneumaticiField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DatiTecniciBase DatiTecniciBase {
            get {
                return this.DatiTecniciBaseField;
            }
            set {
                this.DatiTecniciBaseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DatiTecniciFreni[] DatiTecniciFreni {
            get {
                return this.DatiTecniciFreniField;
            }
            set {
                this.DatiTecniciFreniField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DatiTecniciPneumatici[] DatiTecniciPneumatici {
            get {
                return this.DatiTecniciPneumaticiField;
            }
            set {
                this.DatiTecniciPneumaticiField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiTecniciBase", Namespace="http://tempuri.org/")]
    public class DatiTecniciBase : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string AltezzaSellaMetriField;
        
        private string CambioField;
        
        private string CapacitaSerbatoioField;
        
        private string CilindrataField;
        
        private string CoppiaKgmField;
        
        private string CoppiaMaxGiriMinutoField;
        
        private string CoppiaNmField;
        
        private string DescrizioneCompletaAllestimentoField;
        
        private string DisposizioneCilindriField;
        
        private string LarghezzaMetriField;
        
        private string LunghezzaMetriField;
        
        private string MassaKGField;
        
        private string NormativaField;
        
        private string NumeroCilindriField;
        
        private string NumeroMarceField;
        
        private string PassoMetriField;
        
        private string PotenzaCVField;
        
        private string PotenzaKWField;
        
        private string PotenzaMaxGiriMinutoField;
        
        private string TipoCicloMotoreField;
        
        private string TipoVeicoloCodiceField;
        
        private string TipoVeicoloDescrizioneField;
        
        private string ValvolePerCilindroField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AltezzaSellaMetri {
            get {
                return this.AltezzaSellaMetriField;
            }
            set {
                this.AltezzaSellaMetriField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Cambio {
            get {
                return this.CambioField;
            }
            set {
                this.CambioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CapacitaSerbatoio {
            get {
                return this.CapacitaSerbatoioField;
            }
            set {
                this.CapacitaSerbatoioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Cilindrata {
            get {
                return this.CilindrataField;
            }
            set {
                this.CilindrataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CoppiaKgm {
            get {
                return this.CoppiaKgmField;
            }
            set {
                this.CoppiaKgmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CoppiaMaxGiriMinuto {
            get {
                return this.CoppiaMaxGiriMinutoField;
            }
            set {
                this.CoppiaMaxGiriMinutoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CoppiaNm {
            get {
                return this.CoppiaNmField;
            }
            set {
                this.CoppiaNmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DescrizioneCompletaAllestimento {
            get {
                return this.DescrizioneCompletaAllestimentoField;
            }
            set {
                this.DescrizioneCompletaAllestimentoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DisposizioneCilindri {
            get {
                return this.DisposizioneCilindriField;
            }
            set {
                this.DisposizioneCilindriField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LarghezzaMetri {
            get {
                return this.LarghezzaMetriField;
            }
            set {
                this.LarghezzaMetriField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LunghezzaMetri {
            get {
                return this.LunghezzaMetriField;
            }
            set {
                this.LunghezzaMetriField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MassaKG {
            get {
                return this.MassaKGField;
            }
            set {
                this.MassaKGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Normativa {
            get {
                return this.NormativaField;
            }
            set {
                this.NormativaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string NumeroCilindri {
            get {
                return this.NumeroCilindriField;
            }
            set {
                this.NumeroCilindriField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string NumeroMarce {
            get {
                return this.NumeroMarceField;
            }
            set {
                this.NumeroMarceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PassoMetri {
            get {
                return this.PassoMetriField;
            }
            set {
                this.PassoMetriField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PotenzaCV {
            get {
                return this.PotenzaCVField;
            }
            set {
                this.PotenzaCVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PotenzaKW {
            get {
                return this.PotenzaKWField;
            }
            set {
                this.PotenzaKWField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PotenzaMaxGiriMinuto {
            get {
                return this.PotenzaMaxGiriMinutoField;
            }
            set {
                this.PotenzaMaxGiriMinutoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TipoCicloMotore {
            get {
                return this.TipoCicloMotoreField;
            }
            set {
                this.TipoCicloMotoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TipoVeicoloCodice {
            get {
                return this.TipoVeicoloCodiceField;
            }
            set {
                this.TipoVeicoloCodiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TipoVeicoloDescrizione {
            get {
                return this.TipoVeicoloDescrizioneField;
            }
            set {
                this.TipoVeicoloDescrizioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ValvolePerCilindro {
            get {
                return this.ValvolePerCilindroField;
            }
            set {
                this.ValvolePerCilindroField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiTecniciFreni", Namespace="http://tempuri.org/")]
    public class DatiTecniciFreni : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string PosizioneFrenoField;
        
        private string TipoFrenoField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PosizioneFreno {
            get {
                return this.PosizioneFrenoField;
            }
            set {
                this.PosizioneFrenoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TipoFreno {
            get {
                return this.TipoFrenoField;
            }
            set {
                this.TipoFrenoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiTecniciPneumatici", Namespace="http://tempuri.org/")]
    public class DatiTecniciPneumatici : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DescrizioneMisurePneumaticoField;
        
        private string DiametroCalettamentoField;
        
        private string PosizionePneumaticoField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DescrizioneMisurePneumatico {
            get {
                return this.DescrizioneMisurePneumaticoField;
            }
            set {
                this.DescrizioneMisurePneumaticoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DiametroCalettamento {
            get {
                return this.DiametroCalettamentoField;
            }
            set {
                this.DiametroCalettamentoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PosizionePneumatico {
            get {
                return this.PosizionePneumaticoField;
            }
            set {
                this.PosizionePneumaticoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SessionTokenResult", Namespace="http://tempuri.org/")]
    public class SessionTokenResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool SuccessField;
        
        private string MessageField;
        
        private string TokenField;
        
        private AnagraficaAzienda AnagraficaAziendaField;
        
        private System.Nullable<int> IdAccettatoreField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Token {
            get {
                return this.TokenField;
            }
            set {
                this.TokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public AnagraficaAzienda AnagraficaAzienda {
            get {
                return this.AnagraficaAziendaField;
            }
            set {
                this.AnagraficaAziendaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public System.Nullable<int> IdAccettatore {
            get {
                return this.IdAccettatoreField;
            }
            set {
                this.IdAccettatoreField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AnagraficaAzienda", Namespace="http://tempuri.org/")]
    public class AnagraficaAzienda : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IdField;
        
        private string RagSociale1Field;
        
        private string RagSociale2Field;
        
        private string IndirizzoField;
        
        private string CapField;
        
        private string LocalitaField;
        
        private string ProvinciaField;
        
        private string PartitaIvaField;
        
        private string CodiceFiscaleField;
        
        private string TelefonoField;
        
        private string FaxField;
        
        private string EmailField;
        
        private string RegistroImpreseField;
        
        private string ReaField;
        
        private string CapitaleSocialeField;
        
        private string LogoNameField;
        
        private string LogoBase64Field;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RagSociale1 {
            get {
                return this.RagSociale1Field;
            }
            set {
                this.RagSociale1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RagSociale2 {
            get {
                return this.RagSociale2Field;
            }
            set {
                this.RagSociale2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Indirizzo {
            get {
                return this.IndirizzoField;
            }
            set {
                this.IndirizzoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Cap {
            get {
                return this.CapField;
            }
            set {
                this.CapField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Localita {
            get {
                return this.LocalitaField;
            }
            set {
                this.LocalitaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Provincia {
            get {
                return this.ProvinciaField;
            }
            set {
                this.ProvinciaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string PartitaIva {
            get {
                return this.PartitaIvaField;
            }
            set {
                this.PartitaIvaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string CodiceFiscale {
            get {
                return this.CodiceFiscaleField;
            }
            set {
                this.CodiceFiscaleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Telefono {
            get {
                return this.TelefonoField;
            }
            set {
                this.TelefonoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                this.FaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                this.EmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string RegistroImprese {
            get {
                return this.RegistroImpreseField;
            }
            set {
                this.RegistroImpreseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string Rea {
            get {
                return this.ReaField;
            }
            set {
                this.ReaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string CapitaleSociale {
            get {
                return this.CapitaleSocialeField;
            }
            set {
                this.CapitaleSocialeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string LogoName {
            get {
                return this.LogoNameField;
            }
            set {
                this.LogoNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string LogoBase64 {
            get {
                return this.LogoBase64Field;
            }
            set {
                this.LogoBase64Field = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RicercaVeicoloInput", Namespace="http://tempuri.org/")]
    public class RicercaVeicoloInput : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DatiRicercaVeicolo DatiField;
        
        private ImpostazioniRicercaVeicolo ImpostazioniField;
        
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
                return this.DatiField;
            }
            set {
                this.DatiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ImpostazioniRicercaVeicolo Impostazioni {
            get {
                return this.ImpostazioniField;
            }
            set {
                this.ImpostazioniField = value;
            }
        }
    }
}
