/*
 * WCF service contract and client proxy for the vehicle database update service. Each proxy method
 * forwards its call unchanged to the channel that ClientBase creates. Constructors take either an
 * endpoint configuration name or an explicit binding and address; Check uses the explicit binding
 * and address.
 */
namespace DRAROTEC.BancaDati.Update {
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IVehiclesDbUpdateWebService {
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<VehiclesDbUpdate> GetUpdates(int UpdateNumber, int SentinelSerialNumber);
        
        [System.ServiceModel.OperationContractAttribute()]
        int LastPublicVersion();
        
        [System.ServiceModel.OperationContractAttribute()]
        int? FirstEncryptedVersion();
    }
    
    public class VehiclesDbUpdateWebServiceClient : System.ServiceModel.ClientBase<IVehiclesDbUpdateWebService>, IVehiclesDbUpdateWebService {
        
        /// <summary>
        /// With no arguments, ClientBase looks up the endpoint for this contract in the application
        /// configuration file.
        /// </summary>
        public VehiclesDbUpdateWebServiceClient() {
        }
        
        public VehiclesDbUpdateWebServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VehiclesDbUpdateWebServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VehiclesDbUpdateWebServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VehiclesDbUpdateWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Sends the update number and the serial number to the service and returns its list of
        /// VehiclesDbUpdate data contracts.
        /// </summary>
        public System.Collections.Generic.List<VehiclesDbUpdate> GetUpdates(int UpdateNumber, int SentinelSerialNumber) {
            return base.Channel.GetUpdates(UpdateNumber, SentinelSerialNumber);
        }
        
        public int LastPublicVersion() {
            return base.Channel.LastPublicVersion();
        }
        
        /// <summary>
        /// Nullable result; Check treats null as "no first encrypted version defined" and returns
        /// 2.
        /// </summary>
        public int? FirstEncryptedVersion() {
            return base.Channel.FirstEncryptedVersion();
        }
    }
}
