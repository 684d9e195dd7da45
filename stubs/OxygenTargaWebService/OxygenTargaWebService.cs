// Stand-in for the Oxygen plate-service client (OxygenTargaWebService): the members VehicleBrowserWindow calls.
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;

namespace OxygenTargaWebService
{
    public class MessageV3 { public string error, message; public InfoV3 info; }

    public class InfoV3
    {
        public string marca, modello, telaio, cilindrata, kilowatt, cavalli, alimentazione, immatricolazione;
        public Assicurazione assicurazione;
        public Ambientale ambientale;
    }

    public class Assicurazione { public string compagnia, scadenza_polizza; public bool is_assicurato; }

    public class Ambientale { public string classe; }

    public static class WebServiceClient
    {
        /// <summary>
        /// Asks the service at appSettings "OxygenTargaWebServiceUrl" (JSON reply); null when it cannot be reached or read.
        /// </summary>
        public static MessageV3 QueryV3(string targa, int tipoVeicolo)
        {
            try
            {
                string url = ConfigurationManager.AppSettings["OxygenTargaWebServiceUrl"] + "?targa=" + Uri.EscapeDataString(targa) + "&tipo=" + tipoVeicolo;
                using (WebClient client = new WebClient())
                using (MemoryStream reply = new MemoryStream(client.DownloadData(url)))
                {
                    return (MessageV3)new DataContractJsonSerializer(typeof(MessageV3)).ReadObject(reply);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public static class Utility
    {
        public static bool TryMakeDateTime(string text, ref DateTime? date)
        {
            DateTime value;
            if (!DateTime.TryParse(text, CultureInfo.GetCultureInfo("it-IT"), DateTimeStyles.None, out value)) return false;
            date = value;
            return true;
        }
    }
}
