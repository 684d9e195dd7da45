namespace BriveRex {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VeicoloSimileDTO", Namespace="http://tempuri.org/")]
    public class VeicoloSimileDTO : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> CodallField;
        
        private System.Nullable<int> AnnoField;
        
        private System.Nullable<int> MeseField;
        
        private System.Nullable<int> IdMarField;
        
        private System.Nullable<int> IdModField;
        
        private System.Nullable<int> IdVerField;
        
        private string TipoLinkField;
        
        private int CodMarField;
        
        private string DesMarField;
        
        private int CodModField;
        
        private string DesModField;
        
        private string DesVerField;
        
        private string CodTipoVeicoloField;
        
        private string CodCombustibileField;
        
        private string CodNormativaAntiInquinamentoField;
        
        private System.Nullable<char> TipoGuidaField;
        
        private string CodTipoCarrozzeriaField;
        
        private string CodTipoTettoField;
        
        private string NumeroPorteField;
        
        private int Diff_CodMarField;
        
        private int Diff_CodModField;
        
        private System.Nullable<int> Diff_PotenzaFiscaleField;
        
        private System.Nullable<int> Diff_PotenzaKWField;
        
        private System.Nullable<int> Diff_PotenzaCVField;
        
        private System.Nullable<int> Diff_NumeroPostiField;
        
        private System.Nullable<int> Diff_LunghezzaField;
        
        private System.Nullable<int> Diff_LarghezzaField;
        
        private System.Nullable<int> Diff_AltezzaField;
        
        private System.Nullable<int> Diff_PassoField;
        
        private System.Nullable<int> Diff_MassaKgField;
        
        private System.Nullable<int> Diff_MassaKgRimorchiabileField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> Codall {
            get {
                return this.CodallField;
            }
            set {
                this.CodallField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public System.Nullable<int> Anno {
            get {
                return this.AnnoField;
            }
            set {
                this.AnnoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.Nullable<int> Mese {
            get {
                return this.MeseField;
            }
            set {
                this.MeseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.Nullable<int> IdMar {
            get {
                return this.IdMarField;
            }
            set {
                this.IdMarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public System.Nullable<int> IdMod {
            get {
                return this.IdModField;
            }
            set {
                this.IdModField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public System.Nullable<int> IdVer {
            get {
                return this.IdVerField;
            }
            set {
                this.IdVerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string TipoLink {
            get {
                return this.TipoLinkField;
            }
            set {
                this.TipoLinkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int CodMar {
            get {
                return this.CodMarField;
            }
            set {
                this.CodMarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string DesMar {
            get {
                return this.DesMarField;
            }
            set {
                this.DesMarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public int CodMod {
            get {
                return this.CodModField;
            }
            set {
                this.CodModField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string DesMod {
            get {
                return this.DesModField;
            }
            set {
                this.DesModField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string DesVer {
            get {
                return this.DesVerField;
            }
            set {
                this.DesVerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string CodTipoVeicolo {
            get {
                return this.CodTipoVeicoloField;
            }
            set {
                this.CodTipoVeicoloField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string CodCombustibile {
            get {
                return this.CodCombustibileField;
            }
            set {
                this.CodCombustibileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string CodNormativaAntiInquinamento {
            get {
                return this.CodNormativaAntiInquinamentoField;
            }
            set {
                this.CodNormativaAntiInquinamentoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public System.Nullable<char> TipoGuida {
            get {
                return this.TipoGuidaField;
            }
            set {
                this.TipoGuidaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string CodTipoCarrozzeria {
            get {
                return this.CodTipoCarrozzeriaField;
            }
            set {
                this.CodTipoCarrozzeriaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string CodTipoTetto {
            get {
                return this.CodTipoTettoField;
            }
            set {
                this.CodTipoTettoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string NumeroPorte {
            get {
                return this.NumeroPorteField;
            }
            set {
                this.NumeroPorteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public int Diff_CodMar {
            get {
                return this.Diff_CodMarField;
            }
            set {
                this.Diff_CodMarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public int Diff_CodMod {
            get {
                return this.Diff_CodModField;
            }
            set {
                this.Diff_CodModField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public System.Nullable<int> Diff_PotenzaFiscale {
            get {
                return this.Diff_PotenzaFiscaleField;
            }
            set {
                this.Diff_PotenzaFiscaleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public System.Nullable<int> Diff_PotenzaKW {
            get {
                return this.Diff_PotenzaKWField;
            }
            set {
                this.Diff_PotenzaKWField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public System.Nullable<int> Diff_PotenzaCV {
            get {
                return this.Diff_PotenzaCVField;
            }
            set {
                this.Diff_PotenzaCVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public System.Nullable<int> Diff_NumeroPosti {
            get {
                return this.Diff_NumeroPostiField;
            }
            set {
                this.Diff_NumeroPostiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public System.Nullable<int> Diff_Lunghezza {
            get {
                return this.Diff_LunghezzaField;
            }
            set {
                this.Diff_LunghezzaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=26)]
        public System.Nullable<int> Diff_Larghezza {
            get {
                return this.Diff_LarghezzaField;
            }
            set {
                this.Diff_LarghezzaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public System.Nullable<int> Diff_Altezza {
            get {
                return this.Diff_AltezzaField;
            }
            set {
                this.Diff_AltezzaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=28)]
        public System.Nullable<int> Diff_Passo {
            get {
                return this.Diff_PassoField;
            }
            set {
                this.Diff_PassoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=29)]
        public System.Nullable<int> Diff_MassaKg {
            get {
                return this.Diff_MassaKgField;
            }
            set {
                this.Diff_MassaKgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=30)]
        public System.Nullable<int> Diff_MassaKgRimorchiabile {
            get {
                return this.Diff_MassaKgRimorchiabileField;
            }
            set {
                this.Diff_MassaKgRimorchiabileField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiVeicoloVin_Allestimento", Namespace="http://tempuri.org/")]
    public class DatiVeicoloVin_Allestimento : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long vva_idField;
        
        private string vva_vinField;
        
        private string vva_codOmologazioneField;
        
        private System.DateTime vva_dataImmatricolazioneField;
        
        private string vva_mvsField;
        
        private string vva_idmarcaField;
        
        private string vva_idmodelloField;
        
        private string vva_idversioneField;
        
        private int vva_annoField;
        
        private int vva_meseField;
        
        private int vva_codObmetecField;
        
        private string vva_codObmetecAMField;
        
        private string vva_descrizioneField;
        
        private decimal vva_ratingEqField;
        
        private decimal vva_ratingField;
        
        private string vva_codMotoreField;
        
        private BriveRex.DatiVeicoloVin_ListaEquipaggiamenti[] DatiVeicoloVin_ListaEquipaggiamentiField;
        
        private BriveRex.DatiVeicoloVin_ListaInformazioniCasa[] DatiVeicoloVin_ListaInformazioniCasaField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long vva_id {
            get {
                return this.vva_idField;
            }
            set {
                this.vva_idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string vva_vin {
            get {
                return this.vva_vinField;
            }
            set {
                this.vva_vinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string vva_codOmologazione {
            get {
                return this.vva_codOmologazioneField;
            }
            set {
                this.vva_codOmologazioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.DateTime vva_dataImmatricolazione {
            get {
                return this.vva_dataImmatricolazioneField;
            }
            set {
                this.vva_dataImmatricolazioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string vva_mvs {
            get {
                return this.vva_mvsField;
            }
            set {
                this.vva_mvsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string vva_idmarca {
            get {
                return this.vva_idmarcaField;
            }
            set {
                this.vva_idmarcaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string vva_idmodello {
            get {
                return this.vva_idmodelloField;
            }
            set {
                this.vva_idmodelloField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string vva_idversione {
            get {
                return this.vva_idversioneField;
            }
            set {
                this.vva_idversioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int vva_anno {
            get {
                return this.vva_annoField;
            }
            set {
                this.vva_annoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public int vva_mese {
            get {
                return this.vva_meseField;
            }
            set {
                this.vva_meseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public int vva_codObmetec {
            get {
                return this.vva_codObmetecField;
            }
            set {
                this.vva_codObmetecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string vva_codObmetecAM {
            get {
                return this.vva_codObmetecAMField;
            }
            set {
                this.vva_codObmetecAMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string vva_descrizione {
            get {
                return this.vva_descrizioneField;
            }
            set {
                this.vva_descrizioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public decimal vva_ratingEq {
            get {
                return this.vva_ratingEqField;
            }
            set {
                this.vva_ratingEqField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public decimal vva_rating {
            get {
                return this.vva_ratingField;
            }
            set {
                this.vva_ratingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string vva_codMotore {
            get {
                return this.vva_codMotoreField;
            }
            set {
                this.vva_codMotoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public BriveRex.DatiVeicoloVin_ListaEquipaggiamenti[] DatiVeicoloVin_ListaEquipaggiamenti {
            get {
                return this.DatiVeicoloVin_ListaEquipaggiamentiField;
            }
            set {
                this.DatiVeicoloVin_ListaEquipaggiamentiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public BriveRex.DatiVeicoloVin_ListaInformazioniCasa[] DatiVeicoloVin_ListaInformazioniCasa {
            get {
                return this.DatiVeicoloVin_ListaInformazioniCasaField;
            }
            set {
                this.DatiVeicoloVin_ListaInformazioniCasaField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiVeicoloVin_ListaEquipaggiamenti", Namespace="http://tempuri.org/")]
    public class DatiVeicoloVin_ListaEquipaggiamenti : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long vvle_idField;
        
        private long vvle_vva_idField;
        
        private string vvle_codiceField;
        
        private string vvle_descrizioneField;
        
        private string vvle_valoreField;
        
        private string vvle_codiceNormalizzatoField;
        
        private string vvle_descrizioneNormalizzatoField;
        
        private string vvle_valoreNormalizzatoField;
        
        private string vvle_codiceTellenexField;
        
        private string vvle_descrizioneTellenexField;
        
        private string vvle_valoreTellenexField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long vvle_id {
            get {
                return this.vvle_idField;
            }
            set {
                this.vvle_idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long vvle_vva_id {
            get {
                return this.vvle_vva_idField;
            }
            set {
                this.vvle_vva_idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string vvle_codice {
            get {
                return this.vvle_codiceField;
            }
            set {
                this.vvle_codiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string vvle_descrizione {
            get {
                return this.vvle_descrizioneField;
            }
            set {
                this.vvle_descrizioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string vvle_valore {
            get {
                return this.vvle_valoreField;
            }
            set {
                this.vvle_valoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string vvle_codiceNormalizzato {
            get {
                return this.vvle_codiceNormalizzatoField;
            }
            set {
                this.vvle_codiceNormalizzatoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string vvle_descrizioneNormalizzato {
            get {
                return this.vvle_descrizioneNormalizzatoField;
            }
            set {
                this.vvle_descrizioneNormalizzatoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string vvle_valoreNormalizzato {
            get {
                return this.vvle_valoreNormalizzatoField;
            }
            set {
                this.vvle_valoreNormalizzatoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string vvle_codiceTellenex {
            get {
                return this.vvle_codiceTellenexField;
            }
            set {
                this.vvle_codiceTellenexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string vvle_descrizioneTellenex {
            get {
                return this.vvle_descrizioneTellenexField;
            }
            set {
                this.vvle_descrizioneTellenexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string vvle_valoreTellenex {
            get {
                return this.vvle_valoreTellenexField;
            }
            set {
                this.vvle_valoreTellenexField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiVeicoloVin_ListaInformazioniCasa", Namespace="http://tempuri.org/")]
    public class DatiVeicoloVin_ListaInformazioniCasa : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long vvlic_idField;
        
        private long vvlic_vva_idField;
        
        private string vvlic_gruppoField;
        
        private string vvlic_codiceField;
        
        private string vvlic_descrizioneField;
        
        private string vvlic_valoreField;
        
        private string vvlic_valoreCasaField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long vvlic_id {
            get {
                return this.vvlic_idField;
            }
            set {
                this.vvlic_idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long vvlic_vva_id {
            get {
                return this.vvlic_vva_idField;
            }
            set {
                this.vvlic_vva_idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string vvlic_gruppo {
            get {
                return this.vvlic_gruppoField;
            }
            set {
                this.vvlic_gruppoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string vvlic_codice {
            get {
                return this.vvlic_codiceField;
            }
            set {
                this.vvlic_codiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string vvlic_descrizione {
            get {
                return this.vvlic_descrizioneField;
            }
            set {
                this.vvlic_descrizioneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string vvlic_valore {
            get {
                return this.vvlic_valoreField;
            }
            set {
                this.vvlic_valoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string vvlic_valoreCasa {
            get {
                return this.vvlic_valoreCasaField;
            }
            set {
                this.vvlic_valoreCasaField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VoceStampa", Namespace="http://tempuri.org/")]
    public class VoceStampa : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IdField;
        
        private string TitleField;
        
        private string ContentField;
        
        private bool PredeterminatoField;
        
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
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Content {
            get {
                return this.ContentField;
            }
            set {
                this.ContentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public bool Predeterminato {
            get {
                return this.PredeterminatoField;
            }
            set {
                this.PredeterminatoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FCASparePart", Namespace="http://tempuri.org/")]
    public class FCASparePart : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string OeField;
        
        private string DescriptionField;
        
        private string VersionsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Oe {
            get {
                return this.OeField;
            }
            set {
                this.OeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Versions {
            get {
                return this.VersionsField;
            }
            set {
                this.VersionsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CredenzialiUtenteDTO", Namespace="http://tempuri.org/")]
    public class CredenzialiUtenteDTO : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string LoginAziendaField;
        
        private string NomeUtenteField;
        
        private string PasswordField;
        
        private System.DateTime DataInizioField;
        
        private System.DateTime DataFineField;
        
        private bool isModuloIRepairField;
        
        private bool isModuloIRepairPremiumField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public bool isModuloIRepairPremium {
            get {
                return this.isModuloIRepairPremiumField;
            }
            set {
                this.isModuloIRepairPremiumField = value;
            }
        }
    }
}
