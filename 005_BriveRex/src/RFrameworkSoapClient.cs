namespace BriveRex {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RFrameworkSoapClient : System.ServiceModel.ClientBase<IRFrameworkSoap>, IRFrameworkSoap {
        
        public RFrameworkSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public RFrameworkSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RFrameworkSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RFrameworkSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RFrameworkSoapClient() {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCASOrderByNumOrderResponse IRFrameworkSoap.GetCASOrderByNumOrder(GetCASOrderByNumOrderRequest request) {
            return base.Channel.GetCASOrderByNumOrder(request);
        }
        
        public BriveRex.CASResultOfOrder GetCASOrderByNumOrder(string fwkPassword, string numOrder) {
            BriveRex.GetCASOrderByNumOrderRequest inValue = new BriveRex.GetCASOrderByNumOrderRequest();
            inValue.Body = new BriveRex.GetCASOrderByNumOrderRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.numOrder = numOrder;
            BriveRex.GetCASOrderByNumOrderResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetCASOrderByNumOrder(inValue);
            return retVal.Body.GetCASOrderByNumOrderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCASOrderByNumOrderResponse> IRFrameworkSoap.GetCASOrderByNumOrderAsync(GetCASOrderByNumOrderRequest request) {
            return base.Channel.GetCASOrderByNumOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCASOrderByNumOrderResponse> GetCASOrderByNumOrderAsync(string fwkPassword, string numOrder) {
            BriveRex.GetCASOrderByNumOrderRequest inValue = new BriveRex.GetCASOrderByNumOrderRequest();
            inValue.Body = new BriveRex.GetCASOrderByNumOrderRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.numOrder = numOrder;
            return ((BriveRex.IRFrameworkSoap)(this)).GetCASOrderByNumOrderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEnabledCASOrdersByUsernameResponse IRFrameworkSoap.GetEnabledCASOrdersByUsername(GetEnabledCASOrdersByUsernameRequest request) {
            return base.Channel.GetEnabledCASOrdersByUsername(request);
        }
        
        public BriveRex.CASResultOfListOfCASOrderComplete GetEnabledCASOrdersByUsername(string fwkPassword, string casUsername, BriveRex.ArrayOfString products) {
            BriveRex.GetEnabledCASOrdersByUsernameRequest inValue = new BriveRex.GetEnabledCASOrdersByUsernameRequest();
            inValue.Body = new BriveRex.GetEnabledCASOrdersByUsernameRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.casUsername = casUsername;
            inValue.Body.products = products;
            BriveRex.GetEnabledCASOrdersByUsernameResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetEnabledCASOrdersByUsername(inValue);
            return retVal.Body.GetEnabledCASOrdersByUsernameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEnabledCASOrdersByUsernameResponse> IRFrameworkSoap.GetEnabledCASOrdersByUsernameAsync(GetEnabledCASOrdersByUsernameRequest request) {
            return base.Channel.GetEnabledCASOrdersByUsernameAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEnabledCASOrdersByUsernameResponse> GetEnabledCASOrdersByUsernameAsync(string fwkPassword, string casUsername, BriveRex.ArrayOfString products) {
            BriveRex.GetEnabledCASOrdersByUsernameRequest inValue = new BriveRex.GetEnabledCASOrdersByUsernameRequest();
            inValue.Body = new BriveRex.GetEnabledCASOrdersByUsernameRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.casUsername = casUsername;
            inValue.Body.products = products;
            return ((BriveRex.IRFrameworkSoap)(this)).GetEnabledCASOrdersByUsernameAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCASBKeyByUserAndProductResponse IRFrameworkSoap.GetCASBKeyByUserAndProduct(GetCASBKeyByUserAndProductRequest request) {
            return base.Channel.GetCASBKeyByUserAndProduct(request);
        }
        
        public BriveRex.CASResultOfArrayOfUsersKeys GetCASBKeyByUserAndProduct(string fwkPassword, string username, string product) {
            BriveRex.GetCASBKeyByUserAndProductRequest inValue = new BriveRex.GetCASBKeyByUserAndProductRequest();
            inValue.Body = new BriveRex.GetCASBKeyByUserAndProductRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            inValue.Body.product = product;
            BriveRex.GetCASBKeyByUserAndProductResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetCASBKeyByUserAndProduct(inValue);
            return retVal.Body.GetCASBKeyByUserAndProductResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCASBKeyByUserAndProductResponse> IRFrameworkSoap.GetCASBKeyByUserAndProductAsync(GetCASBKeyByUserAndProductRequest request) {
            return base.Channel.GetCASBKeyByUserAndProductAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCASBKeyByUserAndProductResponse> GetCASBKeyByUserAndProductAsync(string fwkPassword, string username, string product) {
            BriveRex.GetCASBKeyByUserAndProductRequest inValue = new BriveRex.GetCASBKeyByUserAndProductRequest();
            inValue.Body = new BriveRex.GetCASBKeyByUserAndProductRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            inValue.Body.product = product;
            return ((BriveRex.IRFrameworkSoap)(this)).GetCASBKeyByUserAndProductAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCASCustomerByUserAndProductResponse IRFrameworkSoap.GetCASCustomerByUserAndProduct(GetCASCustomerByUserAndProductRequest request) {
            return base.Channel.GetCASCustomerByUserAndProduct(request);
        }
        
        public BriveRex.CASResultOfArrayOfCustomer GetCASCustomerByUserAndProduct(string fwkPassword, string username, string product) {
            BriveRex.GetCASCustomerByUserAndProductRequest inValue = new BriveRex.GetCASCustomerByUserAndProductRequest();
            inValue.Body = new BriveRex.GetCASCustomerByUserAndProductRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            inValue.Body.product = product;
            BriveRex.GetCASCustomerByUserAndProductResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetCASCustomerByUserAndProduct(inValue);
            return retVal.Body.GetCASCustomerByUserAndProductResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCASCustomerByUserAndProductResponse> IRFrameworkSoap.GetCASCustomerByUserAndProductAsync(GetCASCustomerByUserAndProductRequest request) {
            return base.Channel.GetCASCustomerByUserAndProductAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCASCustomerByUserAndProductResponse> GetCASCustomerByUserAndProductAsync(string fwkPassword, string username, string product) {
            BriveRex.GetCASCustomerByUserAndProductRequest inValue = new BriveRex.GetCASCustomerByUserAndProductRequest();
            inValue.Body = new BriveRex.GetCASCustomerByUserAndProductRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            inValue.Body.product = product;
            return ((BriveRex.IRFrameworkSoap)(this)).GetCASCustomerByUserAndProductAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreaPraticaDaFileIniResponse IRFrameworkSoap.CreaPraticaDaFileIni(CreaPraticaDaFileIniRequest request) {
            return base.Channel.CreaPraticaDaFileIni(request);
        }
        
        public BriveRex.BaseResult CreaPraticaDaFileIni(string fwkPassword, string login, string fileIniContent, int cpId, int datiPratica_id) {
            BriveRex.CreaPraticaDaFileIniRequest inValue = new BriveRex.CreaPraticaDaFileIniRequest();
            inValue.Body = new BriveRex.CreaPraticaDaFileIniRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.login = login;
            inValue.Body.fileIniContent = fileIniContent;
            inValue.Body.cpId = cpId;
            inValue.Body.datiPratica_id = datiPratica_id;
            BriveRex.CreaPraticaDaFileIniResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).CreaPraticaDaFileIni(inValue);
            return retVal.Body.CreaPraticaDaFileIniResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreaPraticaDaFileIniResponse> IRFrameworkSoap.CreaPraticaDaFileIniAsync(CreaPraticaDaFileIniRequest request) {
            return base.Channel.CreaPraticaDaFileIniAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreaPraticaDaFileIniResponse> CreaPraticaDaFileIniAsync(string fwkPassword, string login, string fileIniContent, int cpId, int datiPratica_id) {
            BriveRex.CreaPraticaDaFileIniRequest inValue = new BriveRex.CreaPraticaDaFileIniRequest();
            inValue.Body = new BriveRex.CreaPraticaDaFileIniRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.login = login;
            inValue.Body.fileIniContent = fileIniContent;
            inValue.Body.cpId = cpId;
            inValue.Body.datiPratica_id = datiPratica_id;
            return ((BriveRex.IRFrameworkSoap)(this)).CreaPraticaDaFileIniAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetClienteProprietarioDaFileIniResponse IRFrameworkSoap.GetClienteProprietarioDaFileIni(GetClienteProprietarioDaFileIniRequest request) {
            return base.Channel.GetClienteProprietarioDaFileIni(request);
        }
        
        public BriveRex.ArrayOfInt GetClienteProprietarioDaFileIni(string fwkPassword, string login, string fileIniContent) {
            BriveRex.GetClienteProprietarioDaFileIniRequest inValue = new BriveRex.GetClienteProprietarioDaFileIniRequest();
            inValue.Body = new BriveRex.GetClienteProprietarioDaFileIniRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.login = login;
            inValue.Body.fileIniContent = fileIniContent;
            BriveRex.GetClienteProprietarioDaFileIniResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetClienteProprietarioDaFileIni(inValue);
            return retVal.Body.GetClienteProprietarioDaFileIniResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetClienteProprietarioDaFileIniResponse> IRFrameworkSoap.GetClienteProprietarioDaFileIniAsync(GetClienteProprietarioDaFileIniRequest request) {
            return base.Channel.GetClienteProprietarioDaFileIniAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetClienteProprietarioDaFileIniResponse> GetClienteProprietarioDaFileIniAsync(string fwkPassword, string login, string fileIniContent) {
            BriveRex.GetClienteProprietarioDaFileIniRequest inValue = new BriveRex.GetClienteProprietarioDaFileIniRequest();
            inValue.Body = new BriveRex.GetClienteProprietarioDaFileIniRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.login = login;
            inValue.Body.fileIniContent = fileIniContent;
            return ((BriveRex.IRFrameworkSoap)(this)).GetClienteProprietarioDaFileIniAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPraticheAperteDaFileIniResponse IRFrameworkSoap.GetPraticheAperteDaFileIni(GetPraticheAperteDaFileIniRequest request) {
            return base.Channel.GetPraticheAperteDaFileIni(request);
        }
        
        public BriveRex.ArrayOfInt GetPraticheAperteDaFileIni(string fwkPassword, string login, string fileIniContent) {
            BriveRex.GetPraticheAperteDaFileIniRequest inValue = new BriveRex.GetPraticheAperteDaFileIniRequest();
            inValue.Body = new BriveRex.GetPraticheAperteDaFileIniRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.login = login;
            inValue.Body.fileIniContent = fileIniContent;
            BriveRex.GetPraticheAperteDaFileIniResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetPraticheAperteDaFileIni(inValue);
            return retVal.Body.GetPraticheAperteDaFileIniResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetPraticheAperteDaFileIniResponse> IRFrameworkSoap.GetPraticheAperteDaFileIniAsync(GetPraticheAperteDaFileIniRequest request) {
            return base.Channel.GetPraticheAperteDaFileIniAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetPraticheAperteDaFileIniResponse> GetPraticheAperteDaFileIniAsync(string fwkPassword, string login, string fileIniContent) {
            BriveRex.GetPraticheAperteDaFileIniRequest inValue = new BriveRex.GetPraticheAperteDaFileIniRequest();
            inValue.Body = new BriveRex.GetPraticheAperteDaFileIniRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.login = login;
            inValue.Body.fileIniContent = fileIniContent;
            return ((BriveRex.IRFrameworkSoap)(this)).GetPraticheAperteDaFileIniAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCustomGraphicsByLoginResponse IRFrameworkSoap.GetCustomGraphicsByLogin(GetCustomGraphicsByLoginRequest request) {
            return base.Channel.GetCustomGraphicsByLogin(request);
        }
        
        public BriveRex.CustomGraphicsItem[] GetCustomGraphicsByLogin(string pwd, string login) {
            BriveRex.GetCustomGraphicsByLoginRequest inValue = new BriveRex.GetCustomGraphicsByLoginRequest();
            inValue.Body = new BriveRex.GetCustomGraphicsByLoginRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.login = login;
            BriveRex.GetCustomGraphicsByLoginResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetCustomGraphicsByLogin(inValue);
            return retVal.Body.GetCustomGraphicsByLoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCustomGraphicsByLoginResponse> IRFrameworkSoap.GetCustomGraphicsByLoginAsync(GetCustomGraphicsByLoginRequest request) {
            return base.Channel.GetCustomGraphicsByLoginAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCustomGraphicsByLoginResponse> GetCustomGraphicsByLoginAsync(string pwd, string login) {
            BriveRex.GetCustomGraphicsByLoginRequest inValue = new BriveRex.GetCustomGraphicsByLoginRequest();
            inValue.Body = new BriveRex.GetCustomGraphicsByLoginRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.login = login;
            return ((BriveRex.IRFrameworkSoap)(this)).GetCustomGraphicsByLoginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetGerarchiaUtentiResponse IRFrameworkSoap.GetGerarchiaUtenti(GetGerarchiaUtentiRequest request) {
            return base.Channel.GetGerarchiaUtenti(request);
        }
        
        public BriveRex.ArrayOfString GetGerarchiaUtenti(string pwd, string login) {
            BriveRex.GetGerarchiaUtentiRequest inValue = new BriveRex.GetGerarchiaUtentiRequest();
            inValue.Body = new BriveRex.GetGerarchiaUtentiRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.login = login;
            BriveRex.GetGerarchiaUtentiResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetGerarchiaUtenti(inValue);
            return retVal.Body.GetGerarchiaUtentiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetGerarchiaUtentiResponse> IRFrameworkSoap.GetGerarchiaUtentiAsync(GetGerarchiaUtentiRequest request) {
            return base.Channel.GetGerarchiaUtentiAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetGerarchiaUtentiResponse> GetGerarchiaUtentiAsync(string pwd, string login) {
            BriveRex.GetGerarchiaUtentiRequest inValue = new BriveRex.GetGerarchiaUtentiRequest();
            inValue.Body = new BriveRex.GetGerarchiaUtentiRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.login = login;
            return ((BriveRex.IRFrameworkSoap)(this)).GetGerarchiaUtentiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRicambiEquivalentiResponse IRFrameworkSoap.GetRicambiEquivalenti(GetRicambiEquivalentiRequest request) {
            return base.Channel.GetRicambiEquivalenti(request);
        }
        
        public string GetRicambiEquivalenti(string pwd, string login) {
            BriveRex.GetRicambiEquivalentiRequest inValue = new BriveRex.GetRicambiEquivalentiRequest();
            inValue.Body = new BriveRex.GetRicambiEquivalentiRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.login = login;
            BriveRex.GetRicambiEquivalentiResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetRicambiEquivalenti(inValue);
            return retVal.Body.GetRicambiEquivalentiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetRicambiEquivalentiResponse> IRFrameworkSoap.GetRicambiEquivalentiAsync(GetRicambiEquivalentiRequest request) {
            return base.Channel.GetRicambiEquivalentiAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetRicambiEquivalentiResponse> GetRicambiEquivalentiAsync(string pwd, string login) {
            BriveRex.GetRicambiEquivalentiRequest inValue = new BriveRex.GetRicambiEquivalentiRequest();
            inValue.Body = new BriveRex.GetRicambiEquivalentiRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.login = login;
            return ((BriveRex.IRFrameworkSoap)(this)).GetRicambiEquivalentiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCASModulesByLoginResponse IRFrameworkSoap.GetCASModulesByLogin(GetCASModulesByLoginRequest request) {
            return base.Channel.GetCASModulesByLogin(request);
        }
        
        public BriveRex.ArrayOfString GetCASModulesByLogin(string pwd, string login) {
            BriveRex.GetCASModulesByLoginRequest inValue = new BriveRex.GetCASModulesByLoginRequest();
            inValue.Body = new BriveRex.GetCASModulesByLoginRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.login = login;
            BriveRex.GetCASModulesByLoginResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetCASModulesByLogin(inValue);
            return retVal.Body.GetCASModulesByLoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCASModulesByLoginResponse> IRFrameworkSoap.GetCASModulesByLoginAsync(GetCASModulesByLoginRequest request) {
            return base.Channel.GetCASModulesByLoginAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCASModulesByLoginResponse> GetCASModulesByLoginAsync(string pwd, string login) {
            BriveRex.GetCASModulesByLoginRequest inValue = new BriveRex.GetCASModulesByLoginRequest();
            inValue.Body = new BriveRex.GetCASModulesByLoginRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.login = login;
            return ((BriveRex.IRFrameworkSoap)(this)).GetCASModulesByLoginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PrevistoInvioOrdiniResponse IRFrameworkSoap.PrevistoInvioOrdini(PrevistoInvioOrdiniRequest request) {
            return base.Channel.PrevistoInvioOrdini(request);
        }
        
        public bool PrevistoInvioOrdini(string pwd, string login) {
            BriveRex.PrevistoInvioOrdiniRequest inValue = new BriveRex.PrevistoInvioOrdiniRequest();
            inValue.Body = new BriveRex.PrevistoInvioOrdiniRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.login = login;
            BriveRex.PrevistoInvioOrdiniResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).PrevistoInvioOrdini(inValue);
            return retVal.Body.PrevistoInvioOrdiniResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PrevistoInvioOrdiniResponse> IRFrameworkSoap.PrevistoInvioOrdiniAsync(PrevistoInvioOrdiniRequest request) {
            return base.Channel.PrevistoInvioOrdiniAsync(request);
        }
        
        public System.Threading.Tasks.Task<PrevistoInvioOrdiniResponse> PrevistoInvioOrdiniAsync(string pwd, string login) {
            BriveRex.PrevistoInvioOrdiniRequest inValue = new BriveRex.PrevistoInvioOrdiniRequest();
            inValue.Body = new BriveRex.PrevistoInvioOrdiniRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.login = login;
            return ((BriveRex.IRFrameworkSoap)(this)).PrevistoInvioOrdiniAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InviaPreventivoResponse IRFrameworkSoap.InviaPreventivo(InviaPreventivoRequest request) {
            return base.Channel.InviaPreventivo(request);
        }
        
        public BriveRex.InviaPreventivoRes InviaPreventivo(string pwd, int viId, int mode) {
            BriveRex.InviaPreventivoRequest inValue = new BriveRex.InviaPreventivoRequest();
            inValue.Body = new BriveRex.InviaPreventivoRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.viId = viId;
            inValue.Body.mode = mode;
            BriveRex.InviaPreventivoResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).InviaPreventivo(inValue);
            return retVal.Body.InviaPreventivoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<InviaPreventivoResponse> IRFrameworkSoap.InviaPreventivoAsync(InviaPreventivoRequest request) {
            return base.Channel.InviaPreventivoAsync(request);
        }
        
        public System.Threading.Tasks.Task<InviaPreventivoResponse> InviaPreventivoAsync(string pwd, int viId, int mode) {
            BriveRex.InviaPreventivoRequest inValue = new BriveRex.InviaPreventivoRequest();
            inValue.Body = new BriveRex.InviaPreventivoRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.viId = viId;
            inValue.Body.mode = mode;
            return ((BriveRex.IRFrameworkSoap)(this)).InviaPreventivoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCreditiResiduiResponse IRFrameworkSoap.GetCreditiResidui(GetCreditiResiduiRequest request) {
            return base.Channel.GetCreditiResidui(request);
        }
        
        public int GetCreditiResidui(string pwd, string login, BriveRex.TipoCredito tipoCredito) {
            BriveRex.GetCreditiResiduiRequest inValue = new BriveRex.GetCreditiResiduiRequest();
            inValue.Body = new BriveRex.GetCreditiResiduiRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.login = login;
            inValue.Body.tipoCredito = tipoCredito;
            BriveRex.GetCreditiResiduiResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetCreditiResidui(inValue);
            return retVal.Body.GetCreditiResiduiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCreditiResiduiResponse> IRFrameworkSoap.GetCreditiResiduiAsync(GetCreditiResiduiRequest request) {
            return base.Channel.GetCreditiResiduiAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCreditiResiduiResponse> GetCreditiResiduiAsync(string pwd, string login, BriveRex.TipoCredito tipoCredito) {
            BriveRex.GetCreditiResiduiRequest inValue = new BriveRex.GetCreditiResiduiRequest();
            inValue.Body = new BriveRex.GetCreditiResiduiRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.login = login;
            inValue.Body.tipoCredito = tipoCredito;
            return ((BriveRex.IRFrameworkSoap)(this)).GetCreditiResiduiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerificaModuloScadutoResponse IRFrameworkSoap.VerificaModuloScaduto(VerificaModuloScadutoRequest request) {
            return base.Channel.VerificaModuloScaduto(request);
        }
        
        public BriveRex.BaseResultOfNullableOfDateTime VerificaModuloScaduto(string pwd, string login, BriveRex.TipoCredito tipoCredito) {
            BriveRex.VerificaModuloScadutoRequest inValue = new BriveRex.VerificaModuloScadutoRequest();
            inValue.Body = new BriveRex.VerificaModuloScadutoRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.login = login;
            inValue.Body.tipoCredito = tipoCredito;
            BriveRex.VerificaModuloScadutoResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).VerificaModuloScaduto(inValue);
            return retVal.Body.VerificaModuloScadutoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<VerificaModuloScadutoResponse> IRFrameworkSoap.VerificaModuloScadutoAsync(VerificaModuloScadutoRequest request) {
            return base.Channel.VerificaModuloScadutoAsync(request);
        }
        
        public System.Threading.Tasks.Task<VerificaModuloScadutoResponse> VerificaModuloScadutoAsync(string pwd, string login, BriveRex.TipoCredito tipoCredito) {
            BriveRex.VerificaModuloScadutoRequest inValue = new BriveRex.VerificaModuloScadutoRequest();
            inValue.Body = new BriveRex.VerificaModuloScadutoRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.login = login;
            inValue.Body.tipoCredito = tipoCredito;
            return ((BriveRex.IRFrameworkSoap)(this)).VerificaModuloScadutoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLicenzaResponse IRFrameworkSoap.GetLicenza(GetLicenzaRequest request) {
            return base.Channel.GetLicenza(request);
        }
        
        public bool GetLicenza(string login, string product, string portalName) {
            BriveRex.GetLicenzaRequest inValue = new BriveRex.GetLicenzaRequest();
            inValue.Body = new BriveRex.GetLicenzaRequestBody();
            inValue.Body.login = login;
            inValue.Body.product = product;
            inValue.Body.portalName = portalName;
            BriveRex.GetLicenzaResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetLicenza(inValue);
            return retVal.Body.GetLicenzaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLicenzaResponse> IRFrameworkSoap.GetLicenzaAsync(GetLicenzaRequest request) {
            return base.Channel.GetLicenzaAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetLicenzaResponse> GetLicenzaAsync(string login, string product, string portalName) {
            BriveRex.GetLicenzaRequest inValue = new BriveRex.GetLicenzaRequest();
            inValue.Body = new BriveRex.GetLicenzaRequestBody();
            inValue.Body.login = login;
            inValue.Body.product = product;
            inValue.Body.portalName = portalName;
            return ((BriveRex.IRFrameworkSoap)(this)).GetLicenzaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddebitaCreditoResponse IRFrameworkSoap.AddebitaCredito(AddebitaCreditoRequest request) {
            return base.Channel.AddebitaCredito(request);
        }
        
        public void AddebitaCredito(string pwd, BriveRex.AddebitaCreditoDTO data) {
            BriveRex.AddebitaCreditoRequest inValue = new BriveRex.AddebitaCreditoRequest();
            inValue.Body = new BriveRex.AddebitaCreditoRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.data = data;
            BriveRex.AddebitaCreditoResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).AddebitaCredito(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AddebitaCreditoResponse> IRFrameworkSoap.AddebitaCreditoAsync(AddebitaCreditoRequest request) {
            return base.Channel.AddebitaCreditoAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddebitaCreditoResponse> AddebitaCreditoAsync(string pwd, BriveRex.AddebitaCreditoDTO data) {
            BriveRex.AddebitaCreditoRequest inValue = new BriveRex.AddebitaCreditoRequest();
            inValue.Body = new BriveRex.AddebitaCreditoRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.data = data;
            return ((BriveRex.IRFrameworkSoap)(this)).AddebitaCreditoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RicercaTargaMinisteroAciResponse IRFrameworkSoap.RicercaTargaMinisteroAci(RicercaTargaMinisteroAciRequest request) {
            return base.Channel.RicercaTargaMinisteroAci(request);
        }
        
        public BriveRex.VehicleSearchResult RicercaTargaMinisteroAci(string pwd, string targa, string login, bool soloLinkForti) {
            BriveRex.RicercaTargaMinisteroAciRequest inValue = new BriveRex.RicercaTargaMinisteroAciRequest();
            inValue.Body = new BriveRex.RicercaTargaMinisteroAciRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.targa = targa;
            inValue.Body.login = login;
            inValue.Body.soloLinkForti = soloLinkForti;
            BriveRex.RicercaTargaMinisteroAciResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).RicercaTargaMinisteroAci(inValue);
            return retVal.Body.RicercaTargaMinisteroAciResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RicercaTargaMinisteroAciResponse> IRFrameworkSoap.RicercaTargaMinisteroAciAsync(RicercaTargaMinisteroAciRequest request) {
            return base.Channel.RicercaTargaMinisteroAciAsync(request);
        }
        
        public System.Threading.Tasks.Task<RicercaTargaMinisteroAciResponse> RicercaTargaMinisteroAciAsync(string pwd, string targa, string login, bool soloLinkForti) {
            BriveRex.RicercaTargaMinisteroAciRequest inValue = new BriveRex.RicercaTargaMinisteroAciRequest();
            inValue.Body = new BriveRex.RicercaTargaMinisteroAciRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.targa = targa;
            inValue.Body.login = login;
            inValue.Body.soloLinkForti = soloLinkForti;
            return ((BriveRex.IRFrameworkSoap)(this)).RicercaTargaMinisteroAciAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RicercaOmologazioneResponse IRFrameworkSoap.RicercaOmologazione(RicercaOmologazioneRequest request) {
            return base.Channel.RicercaOmologazione(request);
        }
        
        public BriveRex.VehicleSearchResult RicercaOmologazione(string pwd, string codiceOmologazione, bool soloLinkForti) {
            BriveRex.RicercaOmologazioneRequest inValue = new BriveRex.RicercaOmologazioneRequest();
            inValue.Body = new BriveRex.RicercaOmologazioneRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.codiceOmologazione = codiceOmologazione;
            inValue.Body.soloLinkForti = soloLinkForti;
            BriveRex.RicercaOmologazioneResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).RicercaOmologazione(inValue);
            return retVal.Body.RicercaOmologazioneResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RicercaOmologazioneResponse> IRFrameworkSoap.RicercaOmologazioneAsync(RicercaOmologazioneRequest request) {
            return base.Channel.RicercaOmologazioneAsync(request);
        }
        
        public System.Threading.Tasks.Task<RicercaOmologazioneResponse> RicercaOmologazioneAsync(string pwd, string codiceOmologazione, bool soloLinkForti) {
            BriveRex.RicercaOmologazioneRequest inValue = new BriveRex.RicercaOmologazioneRequest();
            inValue.Body = new BriveRex.RicercaOmologazioneRequestBody();
            inValue.Body.pwd = pwd;
            inValue.Body.codiceOmologazione = codiceOmologazione;
            inValue.Body.soloLinkForti = soloLinkForti;
            return ((BriveRex.IRFrameworkSoap)(this)).RicercaOmologazioneAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSessionTokenResponse IRFrameworkSoap.GetSessionToken(GetSessionTokenRequest request) {
            return base.Channel.GetSessionToken(request);
        }
        
        public BriveRex.SessionTokenResult GetSessionToken(string fwkPassword, string username, System.Nullable<int> idPratica) {
            BriveRex.GetSessionTokenRequest inValue = new BriveRex.GetSessionTokenRequest();
            inValue.Body = new BriveRex.GetSessionTokenRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            inValue.Body.idPratica = idPratica;
            BriveRex.GetSessionTokenResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetSessionToken(inValue);
            return retVal.Body.GetSessionTokenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetSessionTokenResponse> IRFrameworkSoap.GetSessionTokenAsync(GetSessionTokenRequest request) {
            return base.Channel.GetSessionTokenAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetSessionTokenResponse> GetSessionTokenAsync(string fwkPassword, string username, System.Nullable<int> idPratica) {
            BriveRex.GetSessionTokenRequest inValue = new BriveRex.GetSessionTokenRequest();
            inValue.Body = new BriveRex.GetSessionTokenRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            inValue.Body.idPratica = idPratica;
            return ((BriveRex.IRFrameworkSoap)(this)).GetSessionTokenAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSessionTokenForRicercaVeicoloResponse IRFrameworkSoap.GetSessionTokenForRicercaVeicolo(GetSessionTokenForRicercaVeicoloRequest request) {
            return base.Channel.GetSessionTokenForRicercaVeicolo(request);
        }
        
        public BriveRex.SessionTokenResult GetSessionTokenForRicercaVeicolo(string fwkPassword, string username, BriveRex.RicercaVeicoloInput inputData) {
            BriveRex.GetSessionTokenForRicercaVeicoloRequest inValue = new BriveRex.GetSessionTokenForRicercaVeicoloRequest();
            inValue.Body = new BriveRex.GetSessionTokenForRicercaVeicoloRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            inValue.Body.inputData = inputData;
            BriveRex.GetSessionTokenForRicercaVeicoloResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetSessionTokenForRicercaVeicolo(inValue);
            return retVal.Body.GetSessionTokenForRicercaVeicoloResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetSessionTokenForRicercaVeicoloResponse> IRFrameworkSoap.GetSessionTokenForRicercaVeicoloAsync(GetSessionTokenForRicercaVeicoloRequest request) {
            return base.Channel.GetSessionTokenForRicercaVeicoloAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetSessionTokenForRicercaVeicoloResponse> GetSessionTokenForRicercaVeicoloAsync(string fwkPassword, string username, BriveRex.RicercaVeicoloInput inputData) {
            BriveRex.GetSessionTokenForRicercaVeicoloRequest inValue = new BriveRex.GetSessionTokenForRicercaVeicoloRequest();
            inValue.Body = new BriveRex.GetSessionTokenForRicercaVeicoloRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            inValue.Body.inputData = inputData;
            return ((BriveRex.IRFrameworkSoap)(this)).GetSessionTokenForRicercaVeicoloAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRicercaVeicoloResultsResponse IRFrameworkSoap.GetRicercaVeicoloResults(GetRicercaVeicoloResultsRequest request) {
            return base.Channel.GetRicercaVeicoloResults(request);
        }
        
        public BriveRex.RicercaVeicoloOutput GetRicercaVeicoloResults(string fwkPassword, string username, string token) {
            BriveRex.GetRicercaVeicoloResultsRequest inValue = new BriveRex.GetRicercaVeicoloResultsRequest();
            inValue.Body = new BriveRex.GetRicercaVeicoloResultsRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            inValue.Body.token = token;
            BriveRex.GetRicercaVeicoloResultsResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetRicercaVeicoloResults(inValue);
            return retVal.Body.GetRicercaVeicoloResultsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetRicercaVeicoloResultsResponse> IRFrameworkSoap.GetRicercaVeicoloResultsAsync(GetRicercaVeicoloResultsRequest request) {
            return base.Channel.GetRicercaVeicoloResultsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetRicercaVeicoloResultsResponse> GetRicercaVeicoloResultsAsync(string fwkPassword, string username, string token) {
            BriveRex.GetRicercaVeicoloResultsRequest inValue = new BriveRex.GetRicercaVeicoloResultsRequest();
            inValue.Body = new BriveRex.GetRicercaVeicoloResultsRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            inValue.Body.token = token;
            return ((BriveRex.IRFrameworkSoap)(this)).GetRicercaVeicoloResultsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AllineaPraticaDaStimaJEstimateResponse IRFrameworkSoap.AllineaPraticaDaStimaJEstimate(AllineaPraticaDaStimaJEstimateRequest request) {
            return base.Channel.AllineaPraticaDaStimaJEstimate(request);
        }
        
        public BriveRex.BaseResult AllineaPraticaDaStimaJEstimate(string fwkPassword, int idStima) {
            BriveRex.AllineaPraticaDaStimaJEstimateRequest inValue = new BriveRex.AllineaPraticaDaStimaJEstimateRequest();
            inValue.Body = new BriveRex.AllineaPraticaDaStimaJEstimateRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.idStima = idStima;
            BriveRex.AllineaPraticaDaStimaJEstimateResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).AllineaPraticaDaStimaJEstimate(inValue);
            return retVal.Body.AllineaPraticaDaStimaJEstimateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AllineaPraticaDaStimaJEstimateResponse> IRFrameworkSoap.AllineaPraticaDaStimaJEstimateAsync(AllineaPraticaDaStimaJEstimateRequest request) {
            return base.Channel.AllineaPraticaDaStimaJEstimateAsync(request);
        }
        
        public System.Threading.Tasks.Task<AllineaPraticaDaStimaJEstimateResponse> AllineaPraticaDaStimaJEstimateAsync(string fwkPassword, int idStima) {
            BriveRex.AllineaPraticaDaStimaJEstimateRequest inValue = new BriveRex.AllineaPraticaDaStimaJEstimateRequest();
            inValue.Body = new BriveRex.AllineaPraticaDaStimaJEstimateRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.idStima = idStima;
            return ((BriveRex.IRFrameworkSoap)(this)).AllineaPraticaDaStimaJEstimateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AllineaPraticaDaStimaJEstimate2Response IRFrameworkSoap.AllineaPraticaDaStimaJEstimate2(AllineaPraticaDaStimaJEstimate2Request request) {
            return base.Channel.AllineaPraticaDaStimaJEstimate2(request);
        }
        
        public BriveRex.BaseResult AllineaPraticaDaStimaJEstimate2(string fwkPassword, int idRFM, string targa, string loginAzienda) {
            BriveRex.AllineaPraticaDaStimaJEstimate2Request inValue = new BriveRex.AllineaPraticaDaStimaJEstimate2Request();
            inValue.Body = new BriveRex.AllineaPraticaDaStimaJEstimate2RequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.idRFM = idRFM;
            inValue.Body.targa = targa;
            inValue.Body.loginAzienda = loginAzienda;
            BriveRex.AllineaPraticaDaStimaJEstimate2Response retVal = ((BriveRex.IRFrameworkSoap)(this)).AllineaPraticaDaStimaJEstimate2(inValue);
            return retVal.Body.AllineaPraticaDaStimaJEstimate2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AllineaPraticaDaStimaJEstimate2Response> IRFrameworkSoap.AllineaPraticaDaStimaJEstimate2Async(AllineaPraticaDaStimaJEstimate2Request request) {
            return base.Channel.AllineaPraticaDaStimaJEstimate2Async(request);
        }
        
        public System.Threading.Tasks.Task<AllineaPraticaDaStimaJEstimate2Response> AllineaPraticaDaStimaJEstimate2Async(string fwkPassword, int idRFM, string targa, string loginAzienda) {
            BriveRex.AllineaPraticaDaStimaJEstimate2Request inValue = new BriveRex.AllineaPraticaDaStimaJEstimate2Request();
            inValue.Body = new BriveRex.AllineaPraticaDaStimaJEstimate2RequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.idRFM = idRFM;
            inValue.Body.targa = targa;
            inValue.Body.loginAzienda = loginAzienda;
            return ((BriveRex.IRFrameworkSoap)(this)).AllineaPraticaDaStimaJEstimate2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ControllaAltaBassaMovimentazioneResponse IRFrameworkSoap.ControllaAltaBassaMovimentazione(ControllaAltaBassaMovimentazioneRequest request) {
            return base.Channel.ControllaAltaBassaMovimentazione(request);
        }
        
        public BriveRex.MovimentazioneRicambioResult ControllaAltaBassaMovimentazione(string fwkPassword, string loginMandante, int idpar, BriveRex.Movimentazione defaultMovimentazione) {
            BriveRex.ControllaAltaBassaMovimentazioneRequest inValue = new BriveRex.ControllaAltaBassaMovimentazioneRequest();
            inValue.Body = new BriveRex.ControllaAltaBassaMovimentazioneRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginMandante = loginMandante;
            inValue.Body.idpar = idpar;
            inValue.Body.defaultMovimentazione = defaultMovimentazione;
            BriveRex.ControllaAltaBassaMovimentazioneResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).ControllaAltaBassaMovimentazione(inValue);
            return retVal.Body.ControllaAltaBassaMovimentazioneResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ControllaAltaBassaMovimentazioneResponse> IRFrameworkSoap.ControllaAltaBassaMovimentazioneAsync(ControllaAltaBassaMovimentazioneRequest request) {
            return base.Channel.ControllaAltaBassaMovimentazioneAsync(request);
        }
        
        public System.Threading.Tasks.Task<ControllaAltaBassaMovimentazioneResponse> ControllaAltaBassaMovimentazioneAsync(string fwkPassword, string loginMandante, int idpar, BriveRex.Movimentazione defaultMovimentazione) {
            BriveRex.ControllaAltaBassaMovimentazioneRequest inValue = new BriveRex.ControllaAltaBassaMovimentazioneRequest();
            inValue.Body = new BriveRex.ControllaAltaBassaMovimentazioneRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginMandante = loginMandante;
            inValue.Body.idpar = idpar;
            inValue.Body.defaultMovimentazione = defaultMovimentazione;
            return ((BriveRex.IRFrameworkSoap)(this)).ControllaAltaBassaMovimentazioneAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVeicoloSimileResponse IRFrameworkSoap.GetVeicoloSimile(GetVeicoloSimileRequest request) {
            return base.Channel.GetVeicoloSimile(request);
        }
        
        public BriveRex.VeicoloSimileResult GetVeicoloSimile(string fwkPassword, int codall, int anno, int mese) {
            BriveRex.GetVeicoloSimileRequest inValue = new BriveRex.GetVeicoloSimileRequest();
            inValue.Body = new BriveRex.GetVeicoloSimileRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.codall = codall;
            inValue.Body.anno = anno;
            inValue.Body.mese = mese;
            BriveRex.GetVeicoloSimileResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetVeicoloSimile(inValue);
            return retVal.Body.GetVeicoloSimileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetVeicoloSimileResponse> IRFrameworkSoap.GetVeicoloSimileAsync(GetVeicoloSimileRequest request) {
            return base.Channel.GetVeicoloSimileAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVeicoloSimileResponse> GetVeicoloSimileAsync(string fwkPassword, int codall, int anno, int mese) {
            BriveRex.GetVeicoloSimileRequest inValue = new BriveRex.GetVeicoloSimileRequest();
            inValue.Body = new BriveRex.GetVeicoloSimileRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.codall = codall;
            inValue.Body.anno = anno;
            inValue.Body.mese = mese;
            return ((BriveRex.IRFrameworkSoap)(this)).GetVeicoloSimileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVehicleFromVinResponse IRFrameworkSoap.GetVehicleFromVin(GetVehicleFromVinRequest request) {
            return base.Channel.GetVehicleFromVin(request);
        }
        
        public BriveRex.VehicleFromVinResult GetVehicleFromVin(string fwkPassword, string vin) {
            BriveRex.GetVehicleFromVinRequest inValue = new BriveRex.GetVehicleFromVinRequest();
            inValue.Body = new BriveRex.GetVehicleFromVinRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.vin = vin;
            BriveRex.GetVehicleFromVinResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetVehicleFromVin(inValue);
            return retVal.Body.GetVehicleFromVinResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetVehicleFromVinResponse> IRFrameworkSoap.GetVehicleFromVinAsync(GetVehicleFromVinRequest request) {
            return base.Channel.GetVehicleFromVinAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVehicleFromVinResponse> GetVehicleFromVinAsync(string fwkPassword, string vin) {
            BriveRex.GetVehicleFromVinRequest inValue = new BriveRex.GetVehicleFromVinRequest();
            inValue.Body = new BriveRex.GetVehicleFromVinRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.vin = vin;
            return ((BriveRex.IRFrameworkSoap)(this)).GetVehicleFromVinAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIdMarcaFromTelaioResponse IRFrameworkSoap.GetIdMarcaFromTelaio(GetIdMarcaFromTelaioRequest request) {
            return base.Channel.GetIdMarcaFromTelaio(request);
        }
        
        public System.Nullable<int> GetIdMarcaFromTelaio(string telaio) {
            BriveRex.GetIdMarcaFromTelaioRequest inValue = new BriveRex.GetIdMarcaFromTelaioRequest();
            inValue.Body = new BriveRex.GetIdMarcaFromTelaioRequestBody();
            inValue.Body.telaio = telaio;
            BriveRex.GetIdMarcaFromTelaioResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetIdMarcaFromTelaio(inValue);
            return retVal.Body.GetIdMarcaFromTelaioResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetIdMarcaFromTelaioResponse> IRFrameworkSoap.GetIdMarcaFromTelaioAsync(GetIdMarcaFromTelaioRequest request) {
            return base.Channel.GetIdMarcaFromTelaioAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetIdMarcaFromTelaioResponse> GetIdMarcaFromTelaioAsync(string telaio) {
            BriveRex.GetIdMarcaFromTelaioRequest inValue = new BriveRex.GetIdMarcaFromTelaioRequest();
            inValue.Body = new BriveRex.GetIdMarcaFromTelaioRequestBody();
            inValue.Body.telaio = telaio;
            return ((BriveRex.IRFrameworkSoap)(this)).GetIdMarcaFromTelaioAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVociStampaByLoginAziendaResponse IRFrameworkSoap.GetVociStampaByLoginAzienda(GetVociStampaByLoginAziendaRequest request) {
            return base.Channel.GetVociStampaByLoginAzienda(request);
        }
        
        public BriveRex.VociStampaResult GetVociStampaByLoginAzienda(string fwkPassword, string loginAzienda, string tipoVoce) {
            BriveRex.GetVociStampaByLoginAziendaRequest inValue = new BriveRex.GetVociStampaByLoginAziendaRequest();
            inValue.Body = new BriveRex.GetVociStampaByLoginAziendaRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.tipoVoce = tipoVoce;
            BriveRex.GetVociStampaByLoginAziendaResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetVociStampaByLoginAzienda(inValue);
            return retVal.Body.GetVociStampaByLoginAziendaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetVociStampaByLoginAziendaResponse> IRFrameworkSoap.GetVociStampaByLoginAziendaAsync(GetVociStampaByLoginAziendaRequest request) {
            return base.Channel.GetVociStampaByLoginAziendaAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVociStampaByLoginAziendaResponse> GetVociStampaByLoginAziendaAsync(string fwkPassword, string loginAzienda, string tipoVoce) {
            BriveRex.GetVociStampaByLoginAziendaRequest inValue = new BriveRex.GetVociStampaByLoginAziendaRequest();
            inValue.Body = new BriveRex.GetVociStampaByLoginAziendaRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.tipoVoce = tipoVoce;
            return ((BriveRex.IRFrameworkSoap)(this)).GetVociStampaByLoginAziendaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVoceStampaByIdResponse IRFrameworkSoap.GetVoceStampaById(GetVoceStampaByIdRequest request) {
            return base.Channel.GetVoceStampaById(request);
        }
        
        public BriveRex.BaseResult GetVoceStampaById(string fwkPassword, int id) {
            BriveRex.GetVoceStampaByIdRequest inValue = new BriveRex.GetVoceStampaByIdRequest();
            inValue.Body = new BriveRex.GetVoceStampaByIdRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.id = id;
            BriveRex.GetVoceStampaByIdResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetVoceStampaById(inValue);
            return retVal.Body.GetVoceStampaByIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetVoceStampaByIdResponse> IRFrameworkSoap.GetVoceStampaByIdAsync(GetVoceStampaByIdRequest request) {
            return base.Channel.GetVoceStampaByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVoceStampaByIdResponse> GetVoceStampaByIdAsync(string fwkPassword, int id) {
            BriveRex.GetVoceStampaByIdRequest inValue = new BriveRex.GetVoceStampaByIdRequest();
            inValue.Body = new BriveRex.GetVoceStampaByIdRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.id = id;
            return ((BriveRex.IRFrameworkSoap)(this)).GetVoceStampaByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEquipFcaResponse IRFrameworkSoap.GetEquipFca(GetEquipFcaRequest request) {
            return base.Channel.GetEquipFca(request);
        }
        
        public BriveRex.BaseResult GetEquipFca(string fwkPassword, string telaio) {
            BriveRex.GetEquipFcaRequest inValue = new BriveRex.GetEquipFcaRequest();
            inValue.Body = new BriveRex.GetEquipFcaRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.telaio = telaio;
            BriveRex.GetEquipFcaResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetEquipFca(inValue);
            return retVal.Body.GetEquipFcaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEquipFcaResponse> IRFrameworkSoap.GetEquipFcaAsync(GetEquipFcaRequest request) {
            return base.Channel.GetEquipFcaAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEquipFcaResponse> GetEquipFcaAsync(string fwkPassword, string telaio) {
            BriveRex.GetEquipFcaRequest inValue = new BriveRex.GetEquipFcaRequest();
            inValue.Body = new BriveRex.GetEquipFcaRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.telaio = telaio;
            return ((BriveRex.IRFrameworkSoap)(this)).GetEquipFcaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSparePartFcaResponse IRFrameworkSoap.GetSparePartFca(GetSparePartFcaRequest request) {
            return base.Channel.GetSparePartFca(request);
        }
        
        public BriveRex.FCASparePartResult GetSparePartFca(string fwkPassword, string telaio, string ricambio) {
            BriveRex.GetSparePartFcaRequest inValue = new BriveRex.GetSparePartFcaRequest();
            inValue.Body = new BriveRex.GetSparePartFcaRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.telaio = telaio;
            inValue.Body.ricambio = ricambio;
            BriveRex.GetSparePartFcaResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetSparePartFca(inValue);
            return retVal.Body.GetSparePartFcaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetSparePartFcaResponse> IRFrameworkSoap.GetSparePartFcaAsync(GetSparePartFcaRequest request) {
            return base.Channel.GetSparePartFcaAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetSparePartFcaResponse> GetSparePartFcaAsync(string fwkPassword, string telaio, string ricambio) {
            BriveRex.GetSparePartFcaRequest inValue = new BriveRex.GetSparePartFcaRequest();
            inValue.Body = new BriveRex.GetSparePartFcaRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.telaio = telaio;
            inValue.Body.ricambio = ricambio;
            return ((BriveRex.IRFrameworkSoap)(this)).GetSparePartFcaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllestimentiFcaResponse IRFrameworkSoap.GetAllestimentiFca(GetAllestimentiFcaRequest request) {
            return base.Channel.GetAllestimentiFca(request);
        }
        
        public BriveRex.BaseResult GetAllestimentiFca(string fwkPassword, string telaio) {
            BriveRex.GetAllestimentiFcaRequest inValue = new BriveRex.GetAllestimentiFcaRequest();
            inValue.Body = new BriveRex.GetAllestimentiFcaRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.telaio = telaio;
            BriveRex.GetAllestimentiFcaResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetAllestimentiFca(inValue);
            return retVal.Body.GetAllestimentiFcaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAllestimentiFcaResponse> IRFrameworkSoap.GetAllestimentiFcaAsync(GetAllestimentiFcaRequest request) {
            return base.Channel.GetAllestimentiFcaAsync(request);
        }

        public System.Threading.Tasks.Task<GetAllestimentiFcaResponse> GetAllestimentiFcaAsync(string fwkPassword, string telaio) {
            BriveRex.GetAllestimentiFcaRequest inValue = new BriveRex.GetAllestimentiFcaRequest();
            inValue.Body = new BriveRex.GetAllestimentiFcaRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.telaio = telaio;
            return ((BriveRex.IRFrameworkSoap)(this)).GetAllestimentiFcaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckAllestimentiFcaResponse IRFrameworkSoap.CheckAllestimentiFca(CheckAllestimentiFcaRequest request) {
            return base.Channel.CheckAllestimentiFca(request);
        }
        
        public BriveRex.BaseResult CheckAllestimentiFca(string fwkPassword, string allestimentiVeicolo, string allestimentiRicambio) {
            BriveRex.CheckAllestimentiFcaRequest inValue = new BriveRex.CheckAllestimentiFcaRequest();
            inValue.Body = new BriveRex.CheckAllestimentiFcaRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.allestimentiVeicolo = allestimentiVeicolo;
            inValue.Body.allestimentiRicambio = allestimentiRicambio;
            BriveRex.CheckAllestimentiFcaResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).CheckAllestimentiFca(inValue);
            return retVal.Body.CheckAllestimentiFcaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CheckAllestimentiFcaResponse> IRFrameworkSoap.CheckAllestimentiFcaAsync(CheckAllestimentiFcaRequest request) {
            return base.Channel.CheckAllestimentiFcaAsync(request);
        }
        
        public System.Threading.Tasks.Task<CheckAllestimentiFcaResponse> CheckAllestimentiFcaAsync(string fwkPassword, string allestimentiVeicolo, string allestimentiRicambio) {
            BriveRex.CheckAllestimentiFcaRequest inValue = new BriveRex.CheckAllestimentiFcaRequest();
            inValue.Body = new BriveRex.CheckAllestimentiFcaRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.allestimentiVeicolo = allestimentiVeicolo;
            inValue.Body.allestimentiRicambio = allestimentiRicambio;
            return ((BriveRex.IRFrameworkSoap)(this)).CheckAllestimentiFcaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetUtenzaIRepairResponse IRFrameworkSoap.SetUtenzaIRepair(SetUtenzaIRepairRequest request) {
            return base.Channel.SetUtenzaIRepair(request);
        }
        
        public BriveRex.RisuBaseOfDatiCredenzialiUtenteResult SetUtenzaIRepair(string fwkPassword, BriveRex.CredenzialiUtenteDTO DatiUtente) {
            BriveRex.SetUtenzaIRepairRequest inValue = new BriveRex.SetUtenzaIRepairRequest();
            inValue.Body = new BriveRex.SetUtenzaIRepairRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.DatiUtente = DatiUtente;
            BriveRex.SetUtenzaIRepairResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).SetUtenzaIRepair(inValue);
            return retVal.Body.SetUtenzaIRepairResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetUtenzaIRepairResponse> IRFrameworkSoap.SetUtenzaIRepairAsync(SetUtenzaIRepairRequest request) {
            return base.Channel.SetUtenzaIRepairAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetUtenzaIRepairResponse> SetUtenzaIRepairAsync(string fwkPassword, BriveRex.CredenzialiUtenteDTO DatiUtente) {
            BriveRex.SetUtenzaIRepairRequest inValue = new BriveRex.SetUtenzaIRepairRequest();
            inValue.Body = new BriveRex.SetUtenzaIRepairRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.DatiUtente = DatiUtente;
            return ((BriveRex.IRFrameworkSoap)(this)).SetUtenzaIRepairAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDatiUtenteIRepairResponse IRFrameworkSoap.GetDatiUtenteIRepair(GetDatiUtenteIRepairRequest request) {
            return base.Channel.GetDatiUtenteIRepair(request);
        }
        
        public BriveRex.RisuBaseOfDatiCredenzialiUtenteResult GetDatiUtenteIRepair(string fwkPassword, BriveRex.GetCredenzialiUtenteDTO DatiUtente) {
            BriveRex.GetDatiUtenteIRepairRequest inValue = new BriveRex.GetDatiUtenteIRepairRequest();
            inValue.Body = new BriveRex.GetDatiUtenteIRepairRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.DatiUtente = DatiUtente;
            BriveRex.GetDatiUtenteIRepairResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetDatiUtenteIRepair(inValue);
            return retVal.Body.GetDatiUtenteIRepairResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDatiUtenteIRepairResponse> IRFrameworkSoap.GetDatiUtenteIRepairAsync(GetDatiUtenteIRepairRequest request) {
            return base.Channel.GetDatiUtenteIRepairAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDatiUtenteIRepairResponse> GetDatiUtenteIRepairAsync(string fwkPassword, BriveRex.GetCredenzialiUtenteDTO DatiUtente) {
            BriveRex.GetDatiUtenteIRepairRequest inValue = new BriveRex.GetDatiUtenteIRepairRequest();
            inValue.Body = new BriveRex.GetDatiUtenteIRepairRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.DatiUtente = DatiUtente;
            return ((BriveRex.IRFrameworkSoap)(this)).GetDatiUtenteIRepairAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetDatiAnagraficaUtenteIRepairResponse IRFrameworkSoap.SetDatiAnagraficaUtenteIRepair(SetDatiAnagraficaUtenteIRepairRequest request) {
            return base.Channel.SetDatiAnagraficaUtenteIRepair(request);
        }
        
        public BriveRex.RisuBaseOfDatiAnagraficaCredenzialiUtenteResult SetDatiAnagraficaUtenteIRepair(BriveRex.CredenzialiDatiUtenteDTO DatiUtente) {
            BriveRex.SetDatiAnagraficaUtenteIRepairRequest inValue = new BriveRex.SetDatiAnagraficaUtenteIRepairRequest();
            inValue.Body = new BriveRex.SetDatiAnagraficaUtenteIRepairRequestBody();
            inValue.Body.DatiUtente = DatiUtente;
            BriveRex.SetDatiAnagraficaUtenteIRepairResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).SetDatiAnagraficaUtenteIRepair(inValue);
            return retVal.Body.SetDatiAnagraficaUtenteIRepairResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetDatiAnagraficaUtenteIRepairResponse> IRFrameworkSoap.SetDatiAnagraficaUtenteIRepairAsync(SetDatiAnagraficaUtenteIRepairRequest request) {
            return base.Channel.SetDatiAnagraficaUtenteIRepairAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetDatiAnagraficaUtenteIRepairResponse> SetDatiAnagraficaUtenteIRepairAsync(BriveRex.CredenzialiDatiUtenteDTO DatiUtente) {
            BriveRex.SetDatiAnagraficaUtenteIRepairRequest inValue = new BriveRex.SetDatiAnagraficaUtenteIRepairRequest();
            inValue.Body = new BriveRex.SetDatiAnagraficaUtenteIRepairRequestBody();
            inValue.Body.DatiUtente = DatiUtente;
            return ((BriveRex.IRFrameworkSoap)(this)).SetDatiAnagraficaUtenteIRepairAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDatiAnagraficaUtenteIRepairResponse IRFrameworkSoap.GetDatiAnagraficaUtenteIRepair(GetDatiAnagraficaUtenteIRepairRequest request) {
            return base.Channel.GetDatiAnagraficaUtenteIRepair(request);
        }
        
        public BriveRex.RisuBaseOfDatiAnagraficaCredenzialiUtenteResult GetDatiAnagraficaUtenteIRepair(BriveRex.GetCredenzialiUtenteDTO DatiUtente) {
            BriveRex.GetDatiAnagraficaUtenteIRepairRequest inValue = new BriveRex.GetDatiAnagraficaUtenteIRepairRequest();
            inValue.Body = new BriveRex.GetDatiAnagraficaUtenteIRepairRequestBody();
            inValue.Body.DatiUtente = DatiUtente;
            BriveRex.GetDatiAnagraficaUtenteIRepairResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetDatiAnagraficaUtenteIRepair(inValue);
            return retVal.Body.GetDatiAnagraficaUtenteIRepairResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDatiAnagraficaUtenteIRepairResponse> IRFrameworkSoap.GetDatiAnagraficaUtenteIRepairAsync(GetDatiAnagraficaUtenteIRepairRequest request) {
            return base.Channel.GetDatiAnagraficaUtenteIRepairAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDatiAnagraficaUtenteIRepairResponse> GetDatiAnagraficaUtenteIRepairAsync(BriveRex.GetCredenzialiUtenteDTO DatiUtente) {
            BriveRex.GetDatiAnagraficaUtenteIRepairRequest inValue = new BriveRex.GetDatiAnagraficaUtenteIRepairRequest();
            inValue.Body = new BriveRex.GetDatiAnagraficaUtenteIRepairRequestBody();
            inValue.Body.DatiUtente = DatiUtente;
            return ((BriveRex.IRFrameworkSoap)(this)).GetDatiAnagraficaUtenteIRepairAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListaUtentiResponse IRFrameworkSoap.GetListaUtenti(GetListaUtentiRequest request) {
            return base.Channel.GetListaUtenti(request);
        }
        
        public BriveRex.ListaUtentiResult GetListaUtenti(string fwkPassword, string loginAzienda, string dominio) {
            BriveRex.GetListaUtentiRequest inValue = new BriveRex.GetListaUtentiRequest();
            inValue.Body = new BriveRex.GetListaUtentiRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.dominio = dominio;
            BriveRex.GetListaUtentiResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetListaUtenti(inValue);
            return retVal.Body.GetListaUtentiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListaUtentiResponse> IRFrameworkSoap.GetListaUtentiAsync(GetListaUtentiRequest request) {
            return base.Channel.GetListaUtentiAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListaUtentiResponse> GetListaUtentiAsync(string fwkPassword, string loginAzienda, string dominio) {
            BriveRex.GetListaUtentiRequest inValue = new BriveRex.GetListaUtentiRequest();
            inValue.Body = new BriveRex.GetListaUtentiRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.dominio = dominio;
            return ((BriveRex.IRFrameworkSoap)(this)).GetListaUtentiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetElencoPraticheResponse IRFrameworkSoap.GetElencoPratiche(GetElencoPraticheRequest request) {
            return base.Channel.GetElencoPratiche(request);
        }
        
        public BriveRex.ElencoPraticheResult GetElencoPratiche(string fwkPassword, string loginAzienda, string nomeUtente, string targa, string dal, string al) {
            BriveRex.GetElencoPraticheRequest inValue = new BriveRex.GetElencoPraticheRequest();
            inValue.Body = new BriveRex.GetElencoPraticheRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.targa = targa;
            inValue.Body.dal = dal;
            inValue.Body.al = al;
            BriveRex.GetElencoPraticheResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetElencoPratiche(inValue);
            return retVal.Body.GetElencoPraticheResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetElencoPraticheResponse> IRFrameworkSoap.GetElencoPraticheAsync(GetElencoPraticheRequest request) {
            return base.Channel.GetElencoPraticheAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetElencoPraticheResponse> GetElencoPraticheAsync(string fwkPassword, string loginAzienda, string nomeUtente, string targa, string dal, string al) {
            BriveRex.GetElencoPraticheRequest inValue = new BriveRex.GetElencoPraticheRequest();
            inValue.Body = new BriveRex.GetElencoPraticheRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.targa = targa;
            inValue.Body.dal = dal;
            inValue.Body.al = al;
            return ((BriveRex.IRFrameworkSoap)(this)).GetElencoPraticheAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetElencoPraticheEClientiResponse IRFrameworkSoap.GetElencoPraticheEClienti(GetElencoPraticheEClientiRequest request) {
            return base.Channel.GetElencoPraticheEClienti(request);
        }
        
        public BriveRex.ElencoPraticheResult GetElencoPraticheEClienti(string fwkPassword, string loginAzienda, string nomeUtente, string targa, string dal, string al, string soloPraticheConAllegati) {
            BriveRex.GetElencoPraticheEClientiRequest inValue = new BriveRex.GetElencoPraticheEClientiRequest();
            inValue.Body = new BriveRex.GetElencoPraticheEClientiRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.targa = targa;
            inValue.Body.dal = dal;
            inValue.Body.al = al;
            inValue.Body.soloPraticheConAllegati = soloPraticheConAllegati;
            BriveRex.GetElencoPraticheEClientiResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetElencoPraticheEClienti(inValue);
            return retVal.Body.GetElencoPraticheEClientiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetElencoPraticheEClientiResponse> IRFrameworkSoap.GetElencoPraticheEClientiAsync(GetElencoPraticheEClientiRequest request) {
            return base.Channel.GetElencoPraticheEClientiAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetElencoPraticheEClientiResponse> GetElencoPraticheEClientiAsync(string fwkPassword, string loginAzienda, string nomeUtente, string targa, string dal, string al, string soloPraticheConAllegati) {
            BriveRex.GetElencoPraticheEClientiRequest inValue = new BriveRex.GetElencoPraticheEClientiRequest();
            inValue.Body = new BriveRex.GetElencoPraticheEClientiRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.targa = targa;
            inValue.Body.dal = dal;
            inValue.Body.al = al;
            inValue.Body.soloPraticheConAllegati = soloPraticheConAllegati;
            return ((BriveRex.IRFrameworkSoap)(this)).GetElencoPraticheEClientiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFotoByIdPraticaResponse IRFrameworkSoap.GetFotoByIdPratica(GetFotoByIdPraticaRequest request) {
            return base.Channel.GetFotoByIdPratica(request);
        }
        
        public BriveRex.ElencoFotoResult GetFotoByIdPratica(string fwkPassword, string loginAzienda, string nomeUtente, int idPratica, bool isMiniatura) {
            BriveRex.GetFotoByIdPraticaRequest inValue = new BriveRex.GetFotoByIdPraticaRequest();
            inValue.Body = new BriveRex.GetFotoByIdPraticaRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.idPratica = idPratica;
            inValue.Body.isMiniatura = isMiniatura;
            BriveRex.GetFotoByIdPraticaResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetFotoByIdPratica(inValue);
            return retVal.Body.GetFotoByIdPraticaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetFotoByIdPraticaResponse> IRFrameworkSoap.GetFotoByIdPraticaAsync(GetFotoByIdPraticaRequest request) {
            return base.Channel.GetFotoByIdPraticaAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetFotoByIdPraticaResponse> GetFotoByIdPraticaAsync(string fwkPassword, string loginAzienda, string nomeUtente, int idPratica, bool isMiniatura) {
            BriveRex.GetFotoByIdPraticaRequest inValue = new BriveRex.GetFotoByIdPraticaRequest();
            inValue.Body = new BriveRex.GetFotoByIdPraticaRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.idPratica = idPratica;
            inValue.Body.isMiniatura = isMiniatura;
            return ((BriveRex.IRFrameworkSoap)(this)).GetFotoByIdPraticaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetEliminaFotoByIdResponse IRFrameworkSoap.SetEliminaFotoById(SetEliminaFotoByIdRequest request) {
            return base.Channel.SetEliminaFotoById(request);
        }
        
        public BriveRex.BaseResult SetEliminaFotoById(string fwkPassword, string loginAzienda, string nomeUtente, BriveRex.ArrayOfInt idFoto) {
            BriveRex.SetEliminaFotoByIdRequest inValue = new BriveRex.SetEliminaFotoByIdRequest();
            inValue.Body = new BriveRex.SetEliminaFotoByIdRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.idFoto = idFoto;
            BriveRex.SetEliminaFotoByIdResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).SetEliminaFotoById(inValue);
            return retVal.Body.SetEliminaFotoByIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetEliminaFotoByIdResponse> IRFrameworkSoap.SetEliminaFotoByIdAsync(SetEliminaFotoByIdRequest request) {
            return base.Channel.SetEliminaFotoByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetEliminaFotoByIdResponse> SetEliminaFotoByIdAsync(string fwkPassword, string loginAzienda, string nomeUtente, BriveRex.ArrayOfInt idFoto) {
            BriveRex.SetEliminaFotoByIdRequest inValue = new BriveRex.SetEliminaFotoByIdRequest();
            inValue.Body = new BriveRex.SetEliminaFotoByIdRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.idFoto = idFoto;
            return ((BriveRex.IRFrameworkSoap)(this)).SetEliminaFotoByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetEliminaPraticaByIdResponse IRFrameworkSoap.SetEliminaPraticaById(SetEliminaPraticaByIdRequest request) {
            return base.Channel.SetEliminaPraticaById(request);
        }
        
        public BriveRex.BaseResult SetEliminaPraticaById(string fwkPassword, string loginAzienda, string nomeUtente, int idPratica) {
            BriveRex.SetEliminaPraticaByIdRequest inValue = new BriveRex.SetEliminaPraticaByIdRequest();
            inValue.Body = new BriveRex.SetEliminaPraticaByIdRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.idPratica = idPratica;
            BriveRex.SetEliminaPraticaByIdResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).SetEliminaPraticaById(inValue);
            return retVal.Body.SetEliminaPraticaByIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetEliminaPraticaByIdResponse> IRFrameworkSoap.SetEliminaPraticaByIdAsync(SetEliminaPraticaByIdRequest request) {
            return base.Channel.SetEliminaPraticaByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetEliminaPraticaByIdResponse> SetEliminaPraticaByIdAsync(string fwkPassword, string loginAzienda, string nomeUtente, int idPratica) {
            BriveRex.SetEliminaPraticaByIdRequest inValue = new BriveRex.SetEliminaPraticaByIdRequest();
            inValue.Body = new BriveRex.SetEliminaPraticaByIdRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.idPratica = idPratica;
            return ((BriveRex.IRFrameworkSoap)(this)).SetEliminaPraticaByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetUtenzaIArcoResponse IRFrameworkSoap.SetUtenzaIArco(SetUtenzaIArcoRequest request) {
            return base.Channel.SetUtenzaIArco(request);
        }
        
        public BriveRex.RisuBaseOfDatiCredenzialiUtenteArcoResult SetUtenzaIArco(string fwkPassword, BriveRex.DatiCredenzialiUtenteDTO DatiUtente) {
            BriveRex.SetUtenzaIArcoRequest inValue = new BriveRex.SetUtenzaIArcoRequest();
            inValue.Body = new BriveRex.SetUtenzaIArcoRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.DatiUtente = DatiUtente;
            BriveRex.SetUtenzaIArcoResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).SetUtenzaIArco(inValue);
            return retVal.Body.SetUtenzaIArcoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetUtenzaIArcoResponse> IRFrameworkSoap.SetUtenzaIArcoAsync(SetUtenzaIArcoRequest request) {
            return base.Channel.SetUtenzaIArcoAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetUtenzaIArcoResponse> SetUtenzaIArcoAsync(string fwkPassword, BriveRex.DatiCredenzialiUtenteDTO DatiUtente) {
            BriveRex.SetUtenzaIArcoRequest inValue = new BriveRex.SetUtenzaIArcoRequest();
            inValue.Body = new BriveRex.SetUtenzaIArcoRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.DatiUtente = DatiUtente;
            return ((BriveRex.IRFrameworkSoap)(this)).SetUtenzaIArcoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDatiUtenteIArcoResponse IRFrameworkSoap.GetDatiUtenteIArco(GetDatiUtenteIArcoRequest request) {
            return base.Channel.GetDatiUtenteIArco(request);
        }
        
        public BriveRex.RisuBaseOfDatiCredenzialiUtenteArcoResult GetDatiUtenteIArco(string fwkPassword, BriveRex.GetCredenzialiUtenteDTO DatiUtente) {
            BriveRex.GetDatiUtenteIArcoRequest inValue = new BriveRex.GetDatiUtenteIArcoRequest();
            inValue.Body = new BriveRex.GetDatiUtenteIArcoRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.DatiUtente = DatiUtente;
            BriveRex.GetDatiUtenteIArcoResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetDatiUtenteIArco(inValue);
            return retVal.Body.GetDatiUtenteIArcoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDatiUtenteIArcoResponse> IRFrameworkSoap.GetDatiUtenteIArcoAsync(GetDatiUtenteIArcoRequest request) {
            return base.Channel.GetDatiUtenteIArcoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDatiUtenteIArcoResponse> GetDatiUtenteIArcoAsync(string fwkPassword, BriveRex.GetCredenzialiUtenteDTO DatiUtente) {
            BriveRex.GetDatiUtenteIArcoRequest inValue = new BriveRex.GetDatiUtenteIArcoRequest();
            inValue.Body = new BriveRex.GetDatiUtenteIArcoRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.DatiUtente = DatiUtente;
            return ((BriveRex.IRFrameworkSoap)(this)).GetDatiUtenteIArcoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListaUtentiArcoResponse IRFrameworkSoap.GetListaUtentiArco(GetListaUtentiArcoRequest request) {
            return base.Channel.GetListaUtentiArco(request);
        }
        
        public BriveRex.ListaUtentiArcoResult GetListaUtentiArco(string fwkPassword, string loginAzienda, string dominio) {
            BriveRex.GetListaUtentiArcoRequest inValue = new BriveRex.GetListaUtentiArcoRequest();
            inValue.Body = new BriveRex.GetListaUtentiArcoRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.dominio = dominio;
            BriveRex.GetListaUtentiArcoResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetListaUtentiArco(inValue);
            return retVal.Body.GetListaUtentiArcoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListaUtentiArcoResponse> IRFrameworkSoap.GetListaUtentiArcoAsync(GetListaUtentiArcoRequest request) {
            return base.Channel.GetListaUtentiArcoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListaUtentiArcoResponse> GetListaUtentiArcoAsync(string fwkPassword, string loginAzienda, string dominio) {
            BriveRex.GetListaUtentiArcoRequest inValue = new BriveRex.GetListaUtentiArcoRequest();
            inValue.Body = new BriveRex.GetListaUtentiArcoRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.dominio = dominio;
            return ((BriveRex.IRFrameworkSoap)(this)).GetListaUtentiArcoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetElencoPraticheArcoResponse IRFrameworkSoap.GetElencoPraticheArco(GetElencoPraticheArcoRequest request) {
            return base.Channel.GetElencoPraticheArco(request);
        }
        
        public BriveRex.ElencoPraticheResult GetElencoPraticheArco(string fwkPassword, string loginAzienda, string nomeUtente, string targa, string dal, string al) {
            BriveRex.GetElencoPraticheArcoRequest inValue = new BriveRex.GetElencoPraticheArcoRequest();
            inValue.Body = new BriveRex.GetElencoPraticheArcoRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.targa = targa;
            inValue.Body.dal = dal;
            inValue.Body.al = al;
            BriveRex.GetElencoPraticheArcoResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetElencoPraticheArco(inValue);
            return retVal.Body.GetElencoPraticheArcoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetElencoPraticheArcoResponse> IRFrameworkSoap.GetElencoPraticheArcoAsync(GetElencoPraticheArcoRequest request) {
            return base.Channel.GetElencoPraticheArcoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetElencoPraticheArcoResponse> GetElencoPraticheArcoAsync(string fwkPassword, string loginAzienda, string nomeUtente, string targa, string dal, string al) {
            BriveRex.GetElencoPraticheArcoRequest inValue = new BriveRex.GetElencoPraticheArcoRequest();
            inValue.Body = new BriveRex.GetElencoPraticheArcoRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.targa = targa;
            inValue.Body.dal = dal;
            inValue.Body.al = al;
            return ((BriveRex.IRFrameworkSoap)(this)).GetElencoPraticheArcoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetEliminaPraticaByIdArcoResponse IRFrameworkSoap.SetEliminaPraticaByIdArco(SetEliminaPraticaByIdArcoRequest request) {
            return base.Channel.SetEliminaPraticaByIdArco(request);
        }
        
        public BriveRex.BaseResult SetEliminaPraticaByIdArco(string fwkPassword, string loginAzienda, string nomeUtente, int idPratica) {
            BriveRex.SetEliminaPraticaByIdArcoRequest inValue = new BriveRex.SetEliminaPraticaByIdArcoRequest();
            inValue.Body = new BriveRex.SetEliminaPraticaByIdArcoRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.idPratica = idPratica;
            BriveRex.SetEliminaPraticaByIdArcoResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).SetEliminaPraticaByIdArco(inValue);
            return retVal.Body.SetEliminaPraticaByIdArcoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetEliminaPraticaByIdArcoResponse> IRFrameworkSoap.SetEliminaPraticaByIdArcoAsync(SetEliminaPraticaByIdArcoRequest request) {
            return base.Channel.SetEliminaPraticaByIdArcoAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetEliminaPraticaByIdArcoResponse> SetEliminaPraticaByIdArcoAsync(string fwkPassword, string loginAzienda, string nomeUtente, int idPratica) {
            BriveRex.SetEliminaPraticaByIdArcoRequest inValue = new BriveRex.SetEliminaPraticaByIdArcoRequest();
            inValue.Body = new BriveRex.SetEliminaPraticaByIdArcoRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.idPratica = idPratica;
            return ((BriveRex.IRFrameworkSoap)(this)).SetEliminaPraticaByIdArcoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFotoByIdPraticaArcoResponse IRFrameworkSoap.GetFotoByIdPraticaArco(GetFotoByIdPraticaArcoRequest request) {
            return base.Channel.GetFotoByIdPraticaArco(request);
        }
        
        public BriveRex.ElencoFotoResult GetFotoByIdPraticaArco(string fwkPassword, string loginAzienda, string nomeUtente, int idPratica) {
            BriveRex.GetFotoByIdPraticaArcoRequest inValue = new BriveRex.GetFotoByIdPraticaArcoRequest();
            inValue.Body = new BriveRex.GetFotoByIdPraticaArcoRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.idPratica = idPratica;
            BriveRex.GetFotoByIdPraticaArcoResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetFotoByIdPraticaArco(inValue);
            return retVal.Body.GetFotoByIdPraticaArcoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetFotoByIdPraticaArcoResponse> IRFrameworkSoap.GetFotoByIdPraticaArcoAsync(GetFotoByIdPraticaArcoRequest request) {
            return base.Channel.GetFotoByIdPraticaArcoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetFotoByIdPraticaArcoResponse> GetFotoByIdPraticaArcoAsync(string fwkPassword, string loginAzienda, string nomeUtente, int idPratica) {
            BriveRex.GetFotoByIdPraticaArcoRequest inValue = new BriveRex.GetFotoByIdPraticaArcoRequest();
            inValue.Body = new BriveRex.GetFotoByIdPraticaArcoRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.loginAzienda = loginAzienda;
            inValue.Body.nomeUtente = nomeUtente;
            inValue.Body.idPratica = idPratica;
            return ((BriveRex.IRFrameworkSoap)(this)).GetFotoByIdPraticaArcoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCodiceEsenzioneFromSparePartNameResponse IRFrameworkSoap.GetCodiceEsenzioneFromSparePartName(GetCodiceEsenzioneFromSparePartNameRequest request) {
            return base.Channel.GetCodiceEsenzioneFromSparePartName(request);
        }
        
        public BriveRex.BaseResult GetCodiceEsenzioneFromSparePartName(string fwkPassword, string sparePartName) {
            BriveRex.GetCodiceEsenzioneFromSparePartNameRequest inValue = new BriveRex.GetCodiceEsenzioneFromSparePartNameRequest();
            inValue.Body = new BriveRex.GetCodiceEsenzioneFromSparePartNameRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.sparePartName = sparePartName;
            BriveRex.GetCodiceEsenzioneFromSparePartNameResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetCodiceEsenzioneFromSparePartName(inValue);
            return retVal.Body.GetCodiceEsenzioneFromSparePartNameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCodiceEsenzioneFromSparePartNameResponse> IRFrameworkSoap.GetCodiceEsenzioneFromSparePartNameAsync(GetCodiceEsenzioneFromSparePartNameRequest request) {
            return base.Channel.GetCodiceEsenzioneFromSparePartNameAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCodiceEsenzioneFromSparePartNameResponse> GetCodiceEsenzioneFromSparePartNameAsync(string fwkPassword, string sparePartName) {
            BriveRex.GetCodiceEsenzioneFromSparePartNameRequest inValue = new BriveRex.GetCodiceEsenzioneFromSparePartNameRequest();
            inValue.Body = new BriveRex.GetCodiceEsenzioneFromSparePartNameRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.sparePartName = sparePartName;
            return ((BriveRex.IRFrameworkSoap)(this)).GetCodiceEsenzioneFromSparePartNameAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVeicoloAllestimentiFromVinResponse IRFrameworkSoap.GetVeicoloAllestimentiFromVin(GetVeicoloAllestimentiFromVinRequest request) {
            return base.Channel.GetVeicoloAllestimentiFromVin(request);
        }
        
        public BriveRex.BaseResultOfListOfDatiVeicoloVin_Allestimento GetVeicoloAllestimentiFromVin(string fwkPassword, string login, string usrADSQPService, string pwdADSQPService, string vin, string dataImmatricolazione, string codOmologazione, string codMotoreMinistero) {
            BriveRex.GetVeicoloAllestimentiFromVinRequest inValue = new BriveRex.GetVeicoloAllestimentiFromVinRequest();
            inValue.Body = new BriveRex.GetVeicoloAllestimentiFromVinRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.login = login;
            inValue.Body.usrADSQPService = usrADSQPService;
            inValue.Body.pwdADSQPService = pwdADSQPService;
            inValue.Body.vin = vin;
            inValue.Body.dataImmatricolazione = dataImmatricolazione;
            inValue.Body.codOmologazione = codOmologazione;
            inValue.Body.codMotoreMinistero = codMotoreMinistero;
            BriveRex.GetVeicoloAllestimentiFromVinResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetVeicoloAllestimentiFromVin(inValue);
            return retVal.Body.GetVeicoloAllestimentiFromVinResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetVeicoloAllestimentiFromVinResponse> IRFrameworkSoap.GetVeicoloAllestimentiFromVinAsync(GetVeicoloAllestimentiFromVinRequest request) {
            return base.Channel.GetVeicoloAllestimentiFromVinAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVeicoloAllestimentiFromVinResponse> GetVeicoloAllestimentiFromVinAsync(string fwkPassword, string login, string usrADSQPService, string pwdADSQPService, string vin, string dataImmatricolazione, string codOmologazione, string codMotoreMinistero) {
            BriveRex.GetVeicoloAllestimentiFromVinRequest inValue = new BriveRex.GetVeicoloAllestimentiFromVinRequest();
            inValue.Body = new BriveRex.GetVeicoloAllestimentiFromVinRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.login = login;
            inValue.Body.usrADSQPService = usrADSQPService;
            inValue.Body.pwdADSQPService = pwdADSQPService;
            inValue.Body.vin = vin;
            inValue.Body.dataImmatricolazione = dataImmatricolazione;
            inValue.Body.codOmologazione = codOmologazione;
            inValue.Body.codMotoreMinistero = codMotoreMinistero;
            return ((BriveRex.IRFrameworkSoap)(this)).GetVeicoloAllestimentiFromVinAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckRicambiFromVinResponse IRFrameworkSoap.CheckRicambiFromVin(CheckRicambiFromVinRequest request) {
            return base.Channel.CheckRicambiFromVin(request);
        }
        
        public BriveRex.BaseResultVinOfListOfRicambioOEResult CheckRicambiFromVin(BriveRex.RicambioOE[] listaRicambi, string fwkPassword, string login, string usrADSQPService, string pwdADSQPService, string vin, bool verbose) {
            BriveRex.CheckRicambiFromVinRequest inValue = new BriveRex.CheckRicambiFromVinRequest();
            inValue.Body = new BriveRex.CheckRicambiFromVinRequestBody();
            inValue.Body.listaRicambi = listaRicambi;
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.login = login;
            inValue.Body.usrADSQPService = usrADSQPService;
            inValue.Body.pwdADSQPService = pwdADSQPService;
            inValue.Body.vin = vin;
            inValue.Body.verbose = verbose;
            BriveRex.CheckRicambiFromVinResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).CheckRicambiFromVin(inValue);
            return retVal.Body.CheckRicambiFromVinResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CheckRicambiFromVinResponse> IRFrameworkSoap.CheckRicambiFromVinAsync(CheckRicambiFromVinRequest request) {
            return base.Channel.CheckRicambiFromVinAsync(request);
        }
        
        public System.Threading.Tasks.Task<CheckRicambiFromVinResponse> CheckRicambiFromVinAsync(BriveRex.RicambioOE[] listaRicambi, string fwkPassword, string login, string usrADSQPService, string pwdADSQPService, string vin, bool verbose) {
            BriveRex.CheckRicambiFromVinRequest inValue = new BriveRex.CheckRicambiFromVinRequest();
            inValue.Body = new BriveRex.CheckRicambiFromVinRequestBody();
            inValue.Body.listaRicambi = listaRicambi;
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.login = login;
            inValue.Body.usrADSQPService = usrADSQPService;
            inValue.Body.pwdADSQPService = pwdADSQPService;
            inValue.Body.vin = vin;
            inValue.Body.verbose = verbose;
            return ((BriveRex.IRFrameworkSoap)(this)).CheckRicambiFromVinAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AssociaStimaAPraticaResponse IRFrameworkSoap.AssociaStimaAPratica(AssociaStimaAPraticaRequest request) {
            return base.Channel.AssociaStimaAPratica(request);
        }
        
        public BriveRex.BaseResult AssociaStimaAPratica(string fwkPassword, string stimaId, string praticaId) {
            BriveRex.AssociaStimaAPraticaRequest inValue = new BriveRex.AssociaStimaAPraticaRequest();
            inValue.Body = new BriveRex.AssociaStimaAPraticaRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.stimaId = stimaId;
            inValue.Body.praticaId = praticaId;
            BriveRex.AssociaStimaAPraticaResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).AssociaStimaAPratica(inValue);
            return retVal.Body.AssociaStimaAPraticaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AssociaStimaAPraticaResponse> IRFrameworkSoap.AssociaStimaAPraticaAsync(AssociaStimaAPraticaRequest request) {
            return base.Channel.AssociaStimaAPraticaAsync(request);
        }
        
        public System.Threading.Tasks.Task<AssociaStimaAPraticaResponse> AssociaStimaAPraticaAsync(string fwkPassword, string stimaId, string praticaId) {
            BriveRex.AssociaStimaAPraticaRequest inValue = new BriveRex.AssociaStimaAPraticaRequest();
            inValue.Body = new BriveRex.AssociaStimaAPraticaRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.stimaId = stimaId;
            inValue.Body.praticaId = praticaId;
            return ((BriveRex.IRFrameworkSoap)(this)).AssociaStimaAPraticaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EliminaFotoJestimateDaPraticaAllegatiResponse IRFrameworkSoap.EliminaFotoJestimateDaPraticaAllegati(EliminaFotoJestimateDaPraticaAllegatiRequest request) {
            return base.Channel.EliminaFotoJestimateDaPraticaAllegati(request);
        }
        
        public BriveRex.BaseResult EliminaFotoJestimateDaPraticaAllegati(string fwkPassword, string stimaId, string fotoJeId) {
            BriveRex.EliminaFotoJestimateDaPraticaAllegatiRequest inValue = new BriveRex.EliminaFotoJestimateDaPraticaAllegatiRequest();
            inValue.Body = new BriveRex.EliminaFotoJestimateDaPraticaAllegatiRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.stimaId = stimaId;
            inValue.Body.fotoJeId = fotoJeId;
            BriveRex.EliminaFotoJestimateDaPraticaAllegatiResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).EliminaFotoJestimateDaPraticaAllegati(inValue);
            return retVal.Body.EliminaFotoJestimateDaPraticaAllegatiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EliminaFotoJestimateDaPraticaAllegatiResponse> IRFrameworkSoap.EliminaFotoJestimateDaPraticaAllegatiAsync(EliminaFotoJestimateDaPraticaAllegatiRequest request) {
            return base.Channel.EliminaFotoJestimateDaPraticaAllegatiAsync(request);
        }
        
        public System.Threading.Tasks.Task<EliminaFotoJestimateDaPraticaAllegatiResponse> EliminaFotoJestimateDaPraticaAllegatiAsync(string fwkPassword, string stimaId, string fotoJeId) {
            BriveRex.EliminaFotoJestimateDaPraticaAllegatiRequest inValue = new BriveRex.EliminaFotoJestimateDaPraticaAllegatiRequest();
            inValue.Body = new BriveRex.EliminaFotoJestimateDaPraticaAllegatiRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.stimaId = stimaId;
            inValue.Body.fotoJeId = fotoJeId;
            return ((BriveRex.IRFrameworkSoap)(this)).EliminaFotoJestimateDaPraticaAllegatiAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCASOrdersByUserResponse IRFrameworkSoap.GetCASOrdersByUser(GetCASOrdersByUserRequest request) {
            return base.Channel.GetCASOrdersByUser(request);
        }
        
        public BriveRex.CASResultOfArrayOfOrder GetCASOrdersByUser(string fwkPassword, string username) {
            BriveRex.GetCASOrdersByUserRequest inValue = new BriveRex.GetCASOrdersByUserRequest();
            inValue.Body = new BriveRex.GetCASOrdersByUserRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            BriveRex.GetCASOrdersByUserResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetCASOrdersByUser(inValue);
            return retVal.Body.GetCASOrdersByUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCASOrdersByUserResponse> IRFrameworkSoap.GetCASOrdersByUserAsync(GetCASOrdersByUserRequest request) {
            return base.Channel.GetCASOrdersByUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCASOrdersByUserResponse> GetCASOrdersByUserAsync(string fwkPassword, string username) {
            BriveRex.GetCASOrdersByUserRequest inValue = new BriveRex.GetCASOrdersByUserRequest();
            inValue.Body = new BriveRex.GetCASOrdersByUserRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            return ((BriveRex.IRFrameworkSoap)(this)).GetCASOrdersByUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCASOrderModulesResponse IRFrameworkSoap.GetCASOrderModules(GetCASOrderModulesRequest request) {
            return base.Channel.GetCASOrderModules(request);
        }
        
        public BriveRex.CASResultOfArrayOfString GetCASOrderModules(string fwkPassword, string username, string product) {
            BriveRex.GetCASOrderModulesRequest inValue = new BriveRex.GetCASOrderModulesRequest();
            inValue.Body = new BriveRex.GetCASOrderModulesRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            inValue.Body.product = product;
            BriveRex.GetCASOrderModulesResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetCASOrderModules(inValue);
            return retVal.Body.GetCASOrderModulesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCASOrderModulesResponse> IRFrameworkSoap.GetCASOrderModulesAsync(GetCASOrderModulesRequest request) {
            return base.Channel.GetCASOrderModulesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCASOrderModulesResponse> GetCASOrderModulesAsync(string fwkPassword, string username, string product) {
            BriveRex.GetCASOrderModulesRequest inValue = new BriveRex.GetCASOrderModulesRequest();
            inValue.Body = new BriveRex.GetCASOrderModulesRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            inValue.Body.product = product;
            return ((BriveRex.IRFrameworkSoap)(this)).GetCASOrderModulesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastCASOrderModulesResponse IRFrameworkSoap.GetLastCASOrderModules(GetLastCASOrderModulesRequest request) {
            return base.Channel.GetLastCASOrderModules(request);
        }
        
        public BriveRex.CASResultOfCASOrderComplete GetLastCASOrderModules(string fwkPassword, string username, string product) {
            BriveRex.GetLastCASOrderModulesRequest inValue = new BriveRex.GetLastCASOrderModulesRequest();
            inValue.Body = new BriveRex.GetLastCASOrderModulesRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            inValue.Body.product = product;
            BriveRex.GetLastCASOrderModulesResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetLastCASOrderModules(inValue);
            return retVal.Body.GetLastCASOrderModulesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLastCASOrderModulesResponse> IRFrameworkSoap.GetLastCASOrderModulesAsync(GetLastCASOrderModulesRequest request) {
            return base.Channel.GetLastCASOrderModulesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetLastCASOrderModulesResponse> GetLastCASOrderModulesAsync(string fwkPassword, string username, string product) {
            BriveRex.GetLastCASOrderModulesRequest inValue = new BriveRex.GetLastCASOrderModulesRequest();
            inValue.Body = new BriveRex.GetLastCASOrderModulesRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            inValue.Body.product = product;
            return ((BriveRex.IRFrameworkSoap)(this)).GetLastCASOrderModulesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CleanCacheCASOrderModulesResponse IRFrameworkSoap.CleanCacheCASOrderModules(CleanCacheCASOrderModulesRequest request) {
            return base.Channel.CleanCacheCASOrderModules(request);
        }
        
        public BriveRex.CASResultOfBoolean CleanCacheCASOrderModules(string fwkPassword, string optCode) {
            BriveRex.CleanCacheCASOrderModulesRequest inValue = new BriveRex.CleanCacheCASOrderModulesRequest();
            inValue.Body = new BriveRex.CleanCacheCASOrderModulesRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.optCode = optCode;
            BriveRex.CleanCacheCASOrderModulesResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).CleanCacheCASOrderModules(inValue);
            return retVal.Body.CleanCacheCASOrderModulesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CleanCacheCASOrderModulesResponse> IRFrameworkSoap.CleanCacheCASOrderModulesAsync(CleanCacheCASOrderModulesRequest request) {
            return base.Channel.CleanCacheCASOrderModulesAsync(request);
        }
        
        public System.Threading.Tasks.Task<CleanCacheCASOrderModulesResponse> CleanCacheCASOrderModulesAsync(string fwkPassword, string optCode) {
            BriveRex.CleanCacheCASOrderModulesRequest inValue = new BriveRex.CleanCacheCASOrderModulesRequest();
            inValue.Body = new BriveRex.CleanCacheCASOrderModulesRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.optCode = optCode;
            return ((BriveRex.IRFrameworkSoap)(this)).CleanCacheCASOrderModulesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllCASOrderModulesByUsernameResponse IRFrameworkSoap.GetAllCASOrderModulesByUsername(GetAllCASOrderModulesByUsernameRequest request) {
            return base.Channel.GetAllCASOrderModulesByUsername(request);
        }
        
        public BriveRex.CASResultOfListOfCASOrderComplete GetAllCASOrderModulesByUsername(string fwkPassword, string username) {
            BriveRex.GetAllCASOrderModulesByUsernameRequest inValue = new BriveRex.GetAllCASOrderModulesByUsernameRequest();
            inValue.Body = new BriveRex.GetAllCASOrderModulesByUsernameRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            BriveRex.GetAllCASOrderModulesByUsernameResponse retVal = ((BriveRex.IRFrameworkSoap)(this)).GetAllCASOrderModulesByUsername(inValue);
            return retVal.Body.GetAllCASOrderModulesByUsernameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAllCASOrderModulesByUsernameResponse> IRFrameworkSoap.GetAllCASOrderModulesByUsernameAsync(GetAllCASOrderModulesByUsernameRequest request) {
            return base.Channel.GetAllCASOrderModulesByUsernameAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAllCASOrderModulesByUsernameResponse> GetAllCASOrderModulesByUsernameAsync(string fwkPassword, string username) {
            BriveRex.GetAllCASOrderModulesByUsernameRequest inValue = new BriveRex.GetAllCASOrderModulesByUsernameRequest();
            inValue.Body = new BriveRex.GetAllCASOrderModulesByUsernameRequestBody();
            inValue.Body.fwkPassword = fwkPassword;
            inValue.Body.username = username;
            return ((BriveRex.IRFrameworkSoap)(this)).GetAllCASOrderModulesByUsernameAsync(inValue);
        }
    }
}
