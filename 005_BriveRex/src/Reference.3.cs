using System.Runtime.Serialization;

namespace BriveRex {
    /// <summary>
    /// Movimentazione
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="Movimentazione", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum Movimentazione : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ALTA = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MEDIA = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BASSA = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NON_DEFINITA = 3,
    }

    /// <summary>
    /// ResultCode
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ResultCode", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum BaseResultCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WARN = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AUTHENTICATION_ERROR = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INPUT_ERROR = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        METHOD_ERROR = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        METHOD_ERROR_NON_GESTITO = 5,
    }

    /// <summary>
    /// RicercaVeicoloStatus
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="RicercaVeicoloStatus", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum RicercaVeicoloStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STARTED = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OBMETEC_IDENTIFIED = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RT_IDENTIFIED = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RT_SIMILE_IDENTIFIED = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AUTODATA_IDENTIFIED = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        COMPLETED = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ABORTED = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SKIP = 8,
    }

    /// <summary>
    /// SearchType
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchType", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SearchType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ministero = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACI = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BancaDati = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DbBriveRex_exMinistero = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DbBriveRex_exAci = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DbBriveRex_exBancaDati = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SelezioneVeicolo_da_confermare = 6,
    }

    /// <summary>
    /// TipoCredito
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoCredito", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TipoCredito : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConsultazioniTarga = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Preventivi = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pratiche = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sms = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FattureCreazioneXml = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FattureInvioXml = 5,
    }

    /// <summary>
    /// TipoIdentificazioneAutoData
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoIdentificazioneAutoData", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TipoIdentificazioneAutoData : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NON_RICHIESTA = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RICHIESTA = 1,
    }

    /// <summary>
    /// TipoIdentificazioneObmetec
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoIdentificazioneObmetec", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TipoIdentificazioneObmetec : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DESCRIZIONE = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DESCRIZIONE_DBIR = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DESCRIZIONE_DBIR_MINISTERO_ACI = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DESCRIZIONE_MINISTERO_ACI = 3,
    }

    /// <summary>
    /// TipoIdentificazioneIniziale
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoIdentificazioneIniziale", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TipoIdentificazioneIniziale : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OBMETEC = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RT = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AUTODATA = 2,
    }

    /// <summary>
    /// TipoIdentificazioneRT
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoIdentificazioneRT", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TipoIdentificazioneRT : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NON_RICHIESTA = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LINK_FORTI = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LINK_DEBOLI = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LINK_FORTI_OR_VEICOLO_SIMILE = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LINK_DEBOLI_OR_VEICOLO_SIMILE = 4,
    }
}
