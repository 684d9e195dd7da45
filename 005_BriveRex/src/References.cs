namespace BriveRex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ElencoPratiche", Namespace="http://tempuri.org/")]
    public class ElencoPratiche : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IdPraticaField;
        
        private System.Nullable<System.DateTime> DataPraticaField;
        
        private string TargaField;
        
        private int IdMarcaField;
        
        private int IdModelloField;
        
        private int IdVersioneField;
        
        private string MarcaField;
        
        private string ModelloField;
        
        private string VersioneField;
        
        private string DescVeicoloField;
        
        private int CountFotoField;
        
        private string CodMotoreField;
        
        private string TelaioField;
        
        private System.Nullable<System.DateTime> DataPrimaImmatricolazioneField;
        
        private System.Nullable<System.DateTime> DataUltimaRevisioneField;
        
        private bool DownloadWinNcField;
        
        private string CodObmetecField;
        
        private string KmField;
        
        private System.Nullable<decimal> ValoreQuotazioneField;
        
        private System.Nullable<decimal> ValoreUtenteField;
        
        private string NoteVeicoloField;
        
        private AnagraficaCliente AnagraficaClienteField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdPratica {
            get {
                return this.IdPraticaField;
            }
            set {
                this.IdPraticaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public System.Nullable<System.DateTime> DataPratica {
            get {
                return this.DataPraticaField;
            }
            set {
                this.DataPraticaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Targa {
            get {
                return this.TargaField;
            }
            set {
                this.TargaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int IdMarca {
            get {
                return this.IdMarcaField;
            }
            set {
                this.IdMarcaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int IdModello {
            get {
                return this.IdModelloField;
            }
            set {
                this.IdModelloField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int IdVersione {
            get {
                return this.IdVersioneField;
            }
            set {
                this.IdVersioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Marca {
            get {
                return this.MarcaField;
            }
            set {
                this.MarcaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Modello {
            get {
                return this.ModelloField;
            }
            set {
                this.ModelloField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string Versione {
            get {
                return this.VersioneField;
            }
            set {
                this.VersioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string DescVeicolo {
            get {
                return this.DescVeicoloField;
            }
            set {
                this.DescVeicoloField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public int CountFoto {
            get {
                return this.CountFotoField;
            }
            set {
                this.CountFotoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string CodMotore {
            get {
                return this.CodMotoreField;
            }
            set {
                this.CodMotoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string Telaio {
            get {
                return this.TelaioField;
            }
            set {
                this.TelaioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public System.Nullable<System.DateTime> DataPrimaImmatricolazione {
            get {
                return this.DataPrimaImmatricolazioneField;
            }
            set {
                this.DataPrimaImmatricolazioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public System.Nullable<System.DateTime> DataUltimaRevisione {
            get {
                return this.DataUltimaRevisioneField;
            }
            set {
                this.DataUltimaRevisioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public bool DownloadWinNc {
            get {
                return this.DownloadWinNcField;
            }
            set {
                this.DownloadWinNcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string CodObmetec {
            get {
                return this.CodObmetecField;
            }
            set {
                this.CodObmetecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string Km {
            get {
                return this.KmField;
            }
            set {
                this.KmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public System.Nullable<decimal> ValoreQuotazione {
            get {
                return this.ValoreQuotazioneField;
            }
            set {
                this.ValoreQuotazioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public System.Nullable<decimal> ValoreUtente {
            get {
                return this.ValoreUtenteField;
            }
            set {
                this.ValoreUtenteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string NoteVeicolo {
            get {
                return this.NoteVeicoloField;
            }
            set {
                this.NoteVeicoloField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public AnagraficaCliente AnagraficaCliente {
            get {
                return this.AnagraficaClienteField;
            }
            set {
                this.AnagraficaClienteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AnagraficaCliente", Namespace="http://tempuri.org/")]
    public class AnagraficaCliente : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IdField;
        
        private string NomeField;
        
        private string CognomeField;
        
        private string IndirizzoField;
        
        private string CapField;
        
        private string LocalitaField;
        
        private string ProvinciaField;
        
        private string PartivaIvaField;
        
        private string CodiceFiscaleField;
        
        private string TelefonoField;
        
        private string CellulareField;
        
        private string EmailField;
        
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
        public string Nome {
            get {
                return this.NomeField;
            }
            set {
                this.NomeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Cognome {
            get {
                return this.CognomeField;
            }
            set {
                this.CognomeField = value;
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
        public string PartivaIva {
            get {
                return this.PartivaIvaField;
            }
            set {
                this.PartivaIvaField = value;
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
        public string Cellulare {
            get {
                return this.CellulareField;
            }
            set {
                this.CellulareField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ElencoFoto", Namespace="http://tempuri.org/")]
    public class ElencoFoto : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IdFotoField;
        
        private System.DateTime DataFotoField;
        
        private string DescFotoField;
        
        private string NameFotoField;
        
        private string MimeTypeField;
        
        private string AttachmentTypeField;
        
        private byte[] FotoField;
        
        private long AmpiezzaField;
        
        private string UrlAllegatoField;
        
        private System.Nullable<int> ImgExternalIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdFoto {
            get {
                return this.IdFotoField;
            }
            set {
                this.IdFotoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public System.DateTime DataFoto {
            get {
                return this.DataFotoField;
            }
            set {
                this.DataFotoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string DescFoto {
            get {
                return this.DescFotoField;
            }
            set {
                this.DescFotoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string NameFoto {
            get {
                return this.NameFotoField;
            }
            set {
                this.NameFotoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MimeType {
            get {
                return this.MimeTypeField;
            }
            set {
                this.MimeTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string AttachmentType {
            get {
                return this.AttachmentTypeField;
            }
            set {
                this.AttachmentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public byte[] Foto {
            get {
                return this.FotoField;
            }
            set {
                this.FotoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public long Ampiezza {
            get {
                return this.AmpiezzaField;
            }
            set {
                this.AmpiezzaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string UrlAllegato {
            get {
                return this.UrlAllegatoField;
            }
            set {
                this.UrlAllegatoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public System.Nullable<int> ImgExternalID {
            get {
                return this.ImgExternalIDField;
            }
            set {
                this.ImgExternalIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiCredenzialiUtenteDTO", Namespace="http://tempuri.org/")]
    public class DatiCredenzialiUtenteDTO : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string LoginAziendaField;
        
        private string NomeUtenteField;
        
        private string PasswordField;
        
        private System.DateTime DataInizioField;
        
        private System.DateTime DataFineField;
        
        private bool isModuloIRepairField;
        
        private string idStrutturaArcoField;
        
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
                return this.LoginAziendaField;
            }
            set {
                this.LoginAziendaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string NomeUtente {
            get {
                return this.NomeUtenteField;
            }
            set {
                this.NomeUtenteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.DateTime DataInizio {
            get {
                return this.DataInizioField;
            }
            set {
                this.DataInizioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public System.DateTime DataFine {
            get {
                return this.DataFineField;
            }
            set {
                this.DataFineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public bool isModuloIRepair {
            get {
                return this.isModuloIRepairField;
            }
            set {
                this.isModuloIRepairField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string idStrutturaArco {
            get {
                return this.idStrutturaArcoField;
            }
            set {
                this.idStrutturaArcoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseResultOfNullableOfDateTime", Namespace="http://tempuri.org/")]
    public class BaseResultOfNullableOfDateTime : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool SuccessField;
        
        private string MessageField;
        
        private BaseResultCode BaseResultCodeField;
        
        private System.Nullable<System.DateTime> DataField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public BaseResultCode BaseResultCode {
            get {
                return this.BaseResultCodeField;
            }
            set {
                this.BaseResultCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.Nullable<System.DateTime> Data {
            get {
                return this.DataField;
            }
            set {
                this.DataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddebitaCreditoDTO", Namespace="http://tempuri.org/")]
    public class AddebitaCreditoDTO : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string LoginField;
        
        private TipoCredito TipoCreditoField;
        
        private string DatiInterrogazioneField;
        
        private int CostoField;
        
        private string EsitoDesField;
        
        private System.Nullable<int> ViIdField;
        
        private System.Nullable<int> CvIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Login {
            get {
                return this.LoginField;
            }
            set {
                this.LoginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TipoCredito TipoCredito {
            get {
                return this.TipoCreditoField;
            }
            set {
                this.TipoCreditoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string DatiInterrogazione {
            get {
                return this.DatiInterrogazioneField;
            }
            set {
                this.DatiInterrogazioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int Costo {
            get {
                return this.CostoField;
            }
            set {
                this.CostoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string EsitoDes {
            get {
                return this.EsitoDesField;
            }
            set {
                this.EsitoDesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public System.Nullable<int> ViId {
            get {
                return this.ViIdField;
            }
            set {
                this.ViIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public System.Nullable<int> CvId {
            get {
                return this.CvIdField;
            }
            set {
                this.CvIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VehicleSearchResult", Namespace="http://tempuri.org/")]
    public class VehicleSearchResult : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string TargaField;
        
        private bool SuccessField;
        
        private string MessageField;
        
        private SearchType TipoRicercaField;
        
        private string CodiceOmologazioneField;
        
        private System.Nullable<System.DateTime> DataImmatricolazioneField;
        
        private EngineCodeDto CodiceMotoreField;
        
        private string TelaioField;
        
        private System.Nullable<System.DateTime> DataUltimaRevisioneField;
        
        private string TipoVeicoloField;
        
        private bool SoloLinkFortiField;
        
        private Allestimento[] AllestimentiField;
        
        private int CostoConsultazioneField;
        
        private string CostoConsultazioneDesField;
        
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
                return this.TargaField;
            }
            set {
                this.TargaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public SearchType TipoRicerca {
            get {
                return this.TipoRicercaField;
            }
            set {
                this.TipoRicercaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CodiceOmologazione {
            get {
                return this.CodiceOmologazioneField;
            }
            set {
                this.CodiceOmologazioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public System.Nullable<System.DateTime> DataImmatricolazione {
            get {
                return this.DataImmatricolazioneField;
            }
            set {
                this.DataImmatricolazioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public EngineCodeDto CodiceMotore {
            get {
                return this.CodiceMotoreField;
            }
            set {
                this.CodiceMotoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Telaio {
            get {
                return this.TelaioField;
            }
            set {
                this.TelaioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public System.Nullable<System.DateTime> DataUltimaRevisione {
            get {
                return this.DataUltimaRevisioneField;
            }
            set {
                this.DataUltimaRevisioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string TipoVeicolo {
            get {
                return this.TipoVeicoloField;
            }
            set {
                this.TipoVeicoloField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public bool SoloLinkForti {
            get {
                return this.SoloLinkFortiField;
            }
            set {
                this.SoloLinkFortiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public Allestimento[] Allestimenti {
            get {
                return this.AllestimentiField;
            }
            set {
                this.AllestimentiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public int CostoConsultazione {
            get {
                return this.CostoConsultazioneField;
            }
            set {
                this.CostoConsultazioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string CostoConsultazioneDes {
            get {
                return this.CostoConsultazioneDesField;
            }
            set {
                this.CostoConsultazioneDesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EngineCodeDto", Namespace="http://tempuri.org/")]
    public class EngineCodeDto : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string CodiceMotoreMinisteroField;
        
        private bool PresenteInBancaDatiField;
        
        private bool RiformattatoField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CodiceMotoreMinistero {
            get {
                return this.CodiceMotoreMinisteroField;
            }
            set {
                this.CodiceMotoreMinisteroField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool PresenteInBancaDati {
            get {
                return this.PresenteInBancaDatiField;
            }
            set {
                this.PresenteInBancaDatiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Riformattato {
            get {
                return this.RiformattatoField;
            }
            set {
                this.RiformattatoField = value;
            }
        }
    }
}
