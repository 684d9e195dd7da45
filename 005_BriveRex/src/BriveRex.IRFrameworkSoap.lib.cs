namespace BriveRex {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BriveRex.IRFrameworkSoap")]
    public interface IRFrameworkSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCASOrderByNumOrder", ReplyAction="*")]
        GetCASOrderByNumOrderResponse GetCASOrderByNumOrder(GetCASOrderByNumOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCASOrderByNumOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCASOrderByNumOrderResponse> GetCASOrderByNumOrderAsync(GetCASOrderByNumOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEnabledCASOrdersByUsername", ReplyAction="*")]
        GetEnabledCASOrdersByUsernameResponse GetEnabledCASOrdersByUsername(GetEnabledCASOrdersByUsernameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEnabledCASOrdersByUsername", ReplyAction="*")]
        System.Threading.Tasks.Task<GetEnabledCASOrdersByUsernameResponse> GetEnabledCASOrdersByUsernameAsync(GetEnabledCASOrdersByUsernameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCASBKeyByUserAndProduct", ReplyAction="*")]
        GetCASBKeyByUserAndProductResponse GetCASBKeyByUserAndProduct(GetCASBKeyByUserAndProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCASBKeyByUserAndProduct", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCASBKeyByUserAndProductResponse> GetCASBKeyByUserAndProductAsync(GetCASBKeyByUserAndProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCASCustomerByUserAndProduct", ReplyAction="*")]
        GetCASCustomerByUserAndProductResponse GetCASCustomerByUserAndProduct(GetCASCustomerByUserAndProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCASCustomerByUserAndProduct", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCASCustomerByUserAndProductResponse> GetCASCustomerByUserAndProductAsync(GetCASCustomerByUserAndProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreaPraticaDaFileIni", ReplyAction="*")]
        CreaPraticaDaFileIniResponse CreaPraticaDaFileIni(CreaPraticaDaFileIniRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreaPraticaDaFileIni", ReplyAction="*")]
        System.Threading.Tasks.Task<CreaPraticaDaFileIniResponse> CreaPraticaDaFileIniAsync(CreaPraticaDaFileIniRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetClienteProprietarioDaFileIni", ReplyAction="*")]
        GetClienteProprietarioDaFileIniResponse GetClienteProprietarioDaFileIni(GetClienteProprietarioDaFileIniRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetClienteProprietarioDaFileIni", ReplyAction="*")]
        System.Threading.Tasks.Task<GetClienteProprietarioDaFileIniResponse> GetClienteProprietarioDaFileIniAsync(GetClienteProprietarioDaFileIniRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPraticheAperteDaFileIni", ReplyAction="*")]
        GetPraticheAperteDaFileIniResponse GetPraticheAperteDaFileIni(GetPraticheAperteDaFileIniRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPraticheAperteDaFileIni", ReplyAction="*")]
        System.Threading.Tasks.Task<GetPraticheAperteDaFileIniResponse> GetPraticheAperteDaFileIniAsync(GetPraticheAperteDaFileIniRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCustomGraphicsByLogin", ReplyAction="*")]
        GetCustomGraphicsByLoginResponse GetCustomGraphicsByLogin(GetCustomGraphicsByLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCustomGraphicsByLogin", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCustomGraphicsByLoginResponse> GetCustomGraphicsByLoginAsync(GetCustomGraphicsByLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetGerarchiaUtenti", ReplyAction="*")]
        GetGerarchiaUtentiResponse GetGerarchiaUtenti(GetGerarchiaUtentiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetGerarchiaUtenti", ReplyAction="*")]
        System.Threading.Tasks.Task<GetGerarchiaUtentiResponse> GetGerarchiaUtentiAsync(GetGerarchiaUtentiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRicambiEquivalenti", ReplyAction="*")]
        GetRicambiEquivalentiResponse GetRicambiEquivalenti(GetRicambiEquivalentiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRicambiEquivalenti", ReplyAction="*")]
        System.Threading.Tasks.Task<GetRicambiEquivalentiResponse> GetRicambiEquivalentiAsync(GetRicambiEquivalentiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCASModulesByLogin", ReplyAction="*")]
        GetCASModulesByLoginResponse GetCASModulesByLogin(GetCASModulesByLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCASModulesByLogin", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCASModulesByLoginResponse> GetCASModulesByLoginAsync(GetCASModulesByLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PrevistoInvioOrdini", ReplyAction="*")]
        PrevistoInvioOrdiniResponse PrevistoInvioOrdini(PrevistoInvioOrdiniRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PrevistoInvioOrdini", ReplyAction="*")]
        System.Threading.Tasks.Task<PrevistoInvioOrdiniResponse> PrevistoInvioOrdiniAsync(PrevistoInvioOrdiniRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InviaPreventivo", ReplyAction="*")]
        InviaPreventivoResponse InviaPreventivo(InviaPreventivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InviaPreventivo", ReplyAction="*")]
        System.Threading.Tasks.Task<InviaPreventivoResponse> InviaPreventivoAsync(InviaPreventivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCreditiResidui", ReplyAction="*")]
        GetCreditiResiduiResponse GetCreditiResidui(GetCreditiResiduiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCreditiResidui", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCreditiResiduiResponse> GetCreditiResiduiAsync(GetCreditiResiduiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VerificaModuloScaduto", ReplyAction="*")]
        VerificaModuloScadutoResponse VerificaModuloScaduto(VerificaModuloScadutoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VerificaModuloScaduto", ReplyAction="*")]
        System.Threading.Tasks.Task<VerificaModuloScadutoResponse> VerificaModuloScadutoAsync(VerificaModuloScadutoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLicenza", ReplyAction="*")]
        GetLicenzaResponse GetLicenza(GetLicenzaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLicenza", ReplyAction="*")]
        System.Threading.Tasks.Task<GetLicenzaResponse> GetLicenzaAsync(GetLicenzaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddebitaCredito", ReplyAction="*")]
        AddebitaCreditoResponse AddebitaCredito(AddebitaCreditoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddebitaCredito", ReplyAction="*")]
        System.Threading.Tasks.Task<AddebitaCreditoResponse> AddebitaCreditoAsync(AddebitaCreditoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RicercaTargaMinisteroAci", ReplyAction="*")]
        RicercaTargaMinisteroAciResponse RicercaTargaMinisteroAci(RicercaTargaMinisteroAciRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RicercaTargaMinisteroAci", ReplyAction="*")]
        System.Threading.Tasks.Task<RicercaTargaMinisteroAciResponse> RicercaTargaMinisteroAciAsync(RicercaTargaMinisteroAciRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RicercaOmologazione", ReplyAction="*")]
        RicercaOmologazioneResponse RicercaOmologazione(RicercaOmologazioneRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RicercaOmologazione", ReplyAction="*")]
        System.Threading.Tasks.Task<RicercaOmologazioneResponse> RicercaOmologazioneAsync(RicercaOmologazioneRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSessionToken", ReplyAction="*")]
        GetSessionTokenResponse GetSessionToken(GetSessionTokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSessionToken", ReplyAction="*")]
        System.Threading.Tasks.Task<GetSessionTokenResponse> GetSessionTokenAsync(GetSessionTokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSessionTokenForRicercaVeicolo", ReplyAction="*")]
        GetSessionTokenForRicercaVeicoloResponse GetSessionTokenForRicercaVeicolo(GetSessionTokenForRicercaVeicoloRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSessionTokenForRicercaVeicolo", ReplyAction="*")]
        System.Threading.Tasks.Task<GetSessionTokenForRicercaVeicoloResponse> GetSessionTokenForRicercaVeicoloAsync(GetSessionTokenForRicercaVeicoloRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRicercaVeicoloResults", ReplyAction="*")]
        GetRicercaVeicoloResultsResponse GetRicercaVeicoloResults(GetRicercaVeicoloResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRicercaVeicoloResults", ReplyAction="*")]
        System.Threading.Tasks.Task<GetRicercaVeicoloResultsResponse> GetRicercaVeicoloResultsAsync(GetRicercaVeicoloResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AllineaPraticaDaStimaJEstimate", ReplyAction="*")]
        AllineaPraticaDaStimaJEstimateResponse AllineaPraticaDaStimaJEstimate(AllineaPraticaDaStimaJEstimateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AllineaPraticaDaStimaJEstimate", ReplyAction="*")]
        System.Threading.Tasks.Task<AllineaPraticaDaStimaJEstimateResponse> AllineaPraticaDaStimaJEstimateAsync(AllineaPraticaDaStimaJEstimateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AllineaPraticaDaStimaJEstimate2", ReplyAction="*")]
        AllineaPraticaDaStimaJEstimate2Response AllineaPraticaDaStimaJEstimate2(AllineaPraticaDaStimaJEstimate2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AllineaPraticaDaStimaJEstimate2", ReplyAction="*")]
        System.Threading.Tasks.Task<AllineaPraticaDaStimaJEstimate2Response> AllineaPraticaDaStimaJEstimate2Async(AllineaPraticaDaStimaJEstimate2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ControllaAltaBassaMovimentazione", ReplyAction="*")]
        ControllaAltaBassaMovimentazioneResponse ControllaAltaBassaMovimentazione(ControllaAltaBassaMovimentazioneRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ControllaAltaBassaMovimentazione", ReplyAction="*")]
        System.Threading.Tasks.Task<ControllaAltaBassaMovimentazioneResponse> ControllaAltaBassaMovimentazioneAsync(ControllaAltaBassaMovimentazioneRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVeicoloSimile", ReplyAction="*")]
        GetVeicoloSimileResponse GetVeicoloSimile(GetVeicoloSimileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVeicoloSimile", ReplyAction="*")]
        System.Threading.Tasks.Task<GetVeicoloSimileResponse> GetVeicoloSimileAsync(GetVeicoloSimileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVehicleFromVin", ReplyAction="*")]
        GetVehicleFromVinResponse GetVehicleFromVin(GetVehicleFromVinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVehicleFromVin", ReplyAction="*")]
        System.Threading.Tasks.Task<GetVehicleFromVinResponse> GetVehicleFromVinAsync(GetVehicleFromVinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIdMarcaFromTelaio", ReplyAction="*")]
        GetIdMarcaFromTelaioResponse GetIdMarcaFromTelaio(GetIdMarcaFromTelaioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIdMarcaFromTelaio", ReplyAction="*")]
        System.Threading.Tasks.Task<GetIdMarcaFromTelaioResponse> GetIdMarcaFromTelaioAsync(GetIdMarcaFromTelaioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVociStampaByLoginAzienda", ReplyAction="*")]
        GetVociStampaByLoginAziendaResponse GetVociStampaByLoginAzienda(GetVociStampaByLoginAziendaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVociStampaByLoginAzienda", ReplyAction="*")]
        System.Threading.Tasks.Task<GetVociStampaByLoginAziendaResponse> GetVociStampaByLoginAziendaAsync(GetVociStampaByLoginAziendaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVoceStampaById", ReplyAction="*")]
        GetVoceStampaByIdResponse GetVoceStampaById(GetVoceStampaByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVoceStampaById", ReplyAction="*")]
        System.Threading.Tasks.Task<GetVoceStampaByIdResponse> GetVoceStampaByIdAsync(GetVoceStampaByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEquipFca", ReplyAction="*")]
        GetEquipFcaResponse GetEquipFca(GetEquipFcaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEquipFca", ReplyAction="*")]
        System.Threading.Tasks.Task<GetEquipFcaResponse> GetEquipFcaAsync(GetEquipFcaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSparePartFca", ReplyAction="*")]
        GetSparePartFcaResponse GetSparePartFca(GetSparePartFcaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSparePartFca", ReplyAction="*")]
        System.Threading.Tasks.Task<GetSparePartFcaResponse> GetSparePartFcaAsync(GetSparePartFcaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllestimentiFca", ReplyAction="*")]
        GetAllestimentiFcaResponse GetAllestimentiFca(GetAllestimentiFcaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllestimentiFca", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAllestimentiFcaResponse> GetAllestimentiFcaAsync(GetAllestimentiFcaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckAllestimentiFca", ReplyAction="*")]
        CheckAllestimentiFcaResponse CheckAllestimentiFca(CheckAllestimentiFcaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckAllestimentiFca", ReplyAction="*")]
        System.Threading.Tasks.Task<CheckAllestimentiFcaResponse> CheckAllestimentiFcaAsync(CheckAllestimentiFcaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetUtenzaIRepair", ReplyAction="*")]
        SetUtenzaIRepairResponse SetUtenzaIRepair(SetUtenzaIRepairRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetUtenzaIRepair", ReplyAction="*")]
        System.Threading.Tasks.Task<SetUtenzaIRepairResponse> SetUtenzaIRepairAsync(SetUtenzaIRepairRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDatiUtenteIRepair", ReplyAction="*")]
        GetDatiUtenteIRepairResponse GetDatiUtenteIRepair(GetDatiUtenteIRepairRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDatiUtenteIRepair", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDatiUtenteIRepairResponse> GetDatiUtenteIRepairAsync(GetDatiUtenteIRepairRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetDatiAnagraficaUtenteIRepair", ReplyAction="*")]
        SetDatiAnagraficaUtenteIRepairResponse SetDatiAnagraficaUtenteIRepair(SetDatiAnagraficaUtenteIRepairRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetDatiAnagraficaUtenteIRepair", ReplyAction="*")]
        System.Threading.Tasks.Task<SetDatiAnagraficaUtenteIRepairResponse> SetDatiAnagraficaUtenteIRepairAsync(SetDatiAnagraficaUtenteIRepairRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDatiAnagraficaUtenteIRepair", ReplyAction="*")]
        GetDatiAnagraficaUtenteIRepairResponse GetDatiAnagraficaUtenteIRepair(GetDatiAnagraficaUtenteIRepairRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDatiAnagraficaUtenteIRepair", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDatiAnagraficaUtenteIRepairResponse> GetDatiAnagraficaUtenteIRepairAsync(GetDatiAnagraficaUtenteIRepairRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetListaUtenti", ReplyAction="*")]
        GetListaUtentiResponse GetListaUtenti(GetListaUtentiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetListaUtenti", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListaUtentiResponse> GetListaUtentiAsync(GetListaUtentiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetElencoPratiche", ReplyAction="*")]
        GetElencoPraticheResponse GetElencoPratiche(GetElencoPraticheRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetElencoPratiche", ReplyAction="*")]
        System.Threading.Tasks.Task<GetElencoPraticheResponse> GetElencoPraticheAsync(GetElencoPraticheRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetElencoPraticheEClienti", ReplyAction="*")]
        GetElencoPraticheEClientiResponse GetElencoPraticheEClienti(GetElencoPraticheEClientiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetElencoPraticheEClienti", ReplyAction="*")]
        System.Threading.Tasks.Task<GetElencoPraticheEClientiResponse> GetElencoPraticheEClientiAsync(GetElencoPraticheEClientiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFotoByIdPratica", ReplyAction="*")]
        GetFotoByIdPraticaResponse GetFotoByIdPratica(GetFotoByIdPraticaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFotoByIdPratica", ReplyAction="*")]
        System.Threading.Tasks.Task<GetFotoByIdPraticaResponse> GetFotoByIdPraticaAsync(GetFotoByIdPraticaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetEliminaFotoById", ReplyAction="*")]
        SetEliminaFotoByIdResponse SetEliminaFotoById(SetEliminaFotoByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetEliminaFotoById", ReplyAction="*")]
        System.Threading.Tasks.Task<SetEliminaFotoByIdResponse> SetEliminaFotoByIdAsync(SetEliminaFotoByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetEliminaPraticaById", ReplyAction="*")]
        SetEliminaPraticaByIdResponse SetEliminaPraticaById(SetEliminaPraticaByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetEliminaPraticaById", ReplyAction="*")]
        System.Threading.Tasks.Task<SetEliminaPraticaByIdResponse> SetEliminaPraticaByIdAsync(SetEliminaPraticaByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetUtenzaIArco", ReplyAction="*")]
        SetUtenzaIArcoResponse SetUtenzaIArco(SetUtenzaIArcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetUtenzaIArco", ReplyAction="*")]
        System.Threading.Tasks.Task<SetUtenzaIArcoResponse> SetUtenzaIArcoAsync(SetUtenzaIArcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDatiUtenteIArco", ReplyAction="*")]
        GetDatiUtenteIArcoResponse GetDatiUtenteIArco(GetDatiUtenteIArcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDatiUtenteIArco", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDatiUtenteIArcoResponse> GetDatiUtenteIArcoAsync(GetDatiUtenteIArcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetListaUtentiArco", ReplyAction="*")]
        GetListaUtentiArcoResponse GetListaUtentiArco(GetListaUtentiArcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetListaUtentiArco", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListaUtentiArcoResponse> GetListaUtentiArcoAsync(GetListaUtentiArcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetElencoPraticheArco", ReplyAction="*")]
        GetElencoPraticheArcoResponse GetElencoPraticheArco(GetElencoPraticheArcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetElencoPraticheArco", ReplyAction="*")]
        System.Threading.Tasks.Task<GetElencoPraticheArcoResponse> GetElencoPraticheArcoAsync(GetElencoPraticheArcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetEliminaPraticaByIdArco", ReplyAction="*")]
        SetEliminaPraticaByIdArcoResponse SetEliminaPraticaByIdArco(SetEliminaPraticaByIdArcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetEliminaPraticaByIdArco", ReplyAction="*")]
        System.Threading.Tasks.Task<SetEliminaPraticaByIdArcoResponse> SetEliminaPraticaByIdArcoAsync(SetEliminaPraticaByIdArcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFotoByIdPraticaArco", ReplyAction="*")]
        GetFotoByIdPraticaArcoResponse GetFotoByIdPraticaArco(GetFotoByIdPraticaArcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFotoByIdPraticaArco", ReplyAction="*")]
        System.Threading.Tasks.Task<GetFotoByIdPraticaArcoResponse> GetFotoByIdPraticaArcoAsync(GetFotoByIdPraticaArcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCodiceEsenzioneFromSparePartName", ReplyAction="*")]
        GetCodiceEsenzioneFromSparePartNameResponse GetCodiceEsenzioneFromSparePartName(GetCodiceEsenzioneFromSparePartNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCodiceEsenzioneFromSparePartName", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCodiceEsenzioneFromSparePartNameResponse> GetCodiceEsenzioneFromSparePartNameAsync(GetCodiceEsenzioneFromSparePartNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVeicoloAllestimentiFromVin", ReplyAction="*")]
        GetVeicoloAllestimentiFromVinResponse GetVeicoloAllestimentiFromVin(GetVeicoloAllestimentiFromVinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVeicoloAllestimentiFromVin", ReplyAction="*")]
        System.Threading.Tasks.Task<GetVeicoloAllestimentiFromVinResponse> GetVeicoloAllestimentiFromVinAsync(GetVeicoloAllestimentiFromVinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckRicambiFromVin", ReplyAction="*")]
        CheckRicambiFromVinResponse CheckRicambiFromVin(CheckRicambiFromVinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckRicambiFromVin", ReplyAction="*")]
        System.Threading.Tasks.Task<CheckRicambiFromVinResponse> CheckRicambiFromVinAsync(CheckRicambiFromVinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssociaStimaAPratica", ReplyAction="*")]
        AssociaStimaAPraticaResponse AssociaStimaAPratica(AssociaStimaAPraticaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssociaStimaAPratica", ReplyAction="*")]
        System.Threading.Tasks.Task<AssociaStimaAPraticaResponse> AssociaStimaAPraticaAsync(AssociaStimaAPraticaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EliminaFotoJestimateDaPraticaAllegati", ReplyAction="*")]
        EliminaFotoJestimateDaPraticaAllegatiResponse EliminaFotoJestimateDaPraticaAllegati(EliminaFotoJestimateDaPraticaAllegatiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EliminaFotoJestimateDaPraticaAllegati", ReplyAction="*")]
        System.Threading.Tasks.Task<EliminaFotoJestimateDaPraticaAllegatiResponse> EliminaFotoJestimateDaPraticaAllegatiAsync(EliminaFotoJestimateDaPraticaAllegatiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCASOrdersByUser", ReplyAction="*")]
        GetCASOrdersByUserResponse GetCASOrdersByUser(GetCASOrdersByUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCASOrdersByUser", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCASOrdersByUserResponse> GetCASOrdersByUserAsync(GetCASOrdersByUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCASOrderModules", ReplyAction="*")]
        GetCASOrderModulesResponse GetCASOrderModules(GetCASOrderModulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCASOrderModules", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCASOrderModulesResponse> GetCASOrderModulesAsync(GetCASOrderModulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastCASOrderModules", ReplyAction="*")]
        GetLastCASOrderModulesResponse GetLastCASOrderModules(GetLastCASOrderModulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastCASOrderModules", ReplyAction="*")]
        System.Threading.Tasks.Task<GetLastCASOrderModulesResponse> GetLastCASOrderModulesAsync(GetLastCASOrderModulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CleanCacheCASOrderModules", ReplyAction="*")]
        CleanCacheCASOrderModulesResponse CleanCacheCASOrderModules(CleanCacheCASOrderModulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CleanCacheCASOrderModules", ReplyAction="*")]
        System.Threading.Tasks.Task<CleanCacheCASOrderModulesResponse> CleanCacheCASOrderModulesAsync(CleanCacheCASOrderModulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllCASOrderModulesByUsername", ReplyAction="*")]
        GetAllCASOrderModulesByUsernameResponse GetAllCASOrderModulesByUsername(GetAllCASOrderModulesByUsernameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllCASOrderModulesByUsername", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAllCASOrderModulesByUsernameResponse> GetAllCASOrderModulesByUsernameAsync(GetAllCASOrderModulesByUsernameRequest request);
    }
}
