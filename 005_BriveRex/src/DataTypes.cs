/*
 * Data contracts for the SOAP service, all in one XML namespace. Only BaseResult and
 * ElencoFotoResult declare members. Every other result type carries nothing but ExtensionData, so
 * through IExtensibleDataObject the serializer keeps each element it receives without mapping it,
 * and writes it back if the object is serialized again. The two collection contracts map lists to
 * the ArrayOfString and ArrayOfInt shapes, with items named string and int.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BriveRex {
    /// <summary>
    /// Namespace shared by every contract here; element matching against the service's messages
    /// depends on it.
    /// </summary>
    static class Ns { internal const string T = "http://tempuri.org/"; }

    [CollectionDataContract(Name="ArrayOfString", Namespace=Ns.T, ItemName="string")] public class ArrayOfString : List<string> { }
    [CollectionDataContract(Name="ArrayOfInt", Namespace=Ns.T, ItemName="int")] public class ArrayOfInt : List<int> { }

    [DataContract(Namespace=Ns.T)]
    public class BaseResult : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// Success and BaseResultCode are marked IsRequired, so DataContractSerializer throws if
        /// either is missing from a response. Order places Success first, Message second and the
        /// code third.
        /// </summary>
        [DataMember(IsRequired=true)] public bool Success { get; set; }
        /// <summary>
        /// Left out of the XML when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string Message { get; set; }
        [DataMember(IsRequired=true, Order=2)] public BaseResultCode BaseResultCode { get; set; }
    }

    [DataContract(Namespace=Ns.T)]
    public class ElencoFotoResult : BaseResult {
        /// <summary>
        /// EmitDefaultValue=false means a null array is not written; when the element is absent on
        /// read, the property stays null.
        /// </summary>
        [DataMember(EmitDefaultValue=false)] public ElencoFoto[] ElencoFoto { get; set; }
    }

    /// <summary>
    /// These types expose no fields. Their content survives only as extension data, so reading a
    /// value from one needs a declared DataMember first.
    /// </summary>
    [DataContract(Namespace=Ns.T)] public class ElencoPraticheResult : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class RisuBaseOfDatiCredenzialiUtenteArcoResult : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class DatiAnagraficaCredenzialiUtenteResult : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class RicambioOE : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class CustomGraphicsItem : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class InviaPreventivoRes : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class VociStampaResult : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class VeicoloSimileResult : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class VehicleFromVinResult : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class MovimentazioneRicambioResult : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class ListaUtentiResult : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class ListaUtentiArcoResult : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class FCASparePartResult : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class BaseResultVinOfListOfRicambioOEResult : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class BaseResultOfListOfDatiVeicoloVin_Allestimento : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class CASResultOfOrder : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class CASResultOfCASOrderComplete : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class CASResultOfListOfCASOrderComplete : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class CASResultOfBoolean : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class CASResultOfArrayOfUsersKeys : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class CASResultOfArrayOfString : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class CASResultOfArrayOfOrder : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
    [DataContract(Namespace=Ns.T)] public class CASResultOfArrayOfCustomer : IExtensibleDataObject { public ExtensionDataObject ExtensionData { get; set; } }
}
