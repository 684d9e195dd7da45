/*
 * Decides, for a COM caller, whether the installed vehicle database ("Banca Dati") is recent
 * enough, and returns a code from 0 to 4. Check first asks the update web service for the first
 * encrypted database version. It then reads the local version from SQL Server, using a connection
 * string built from the oltre.ini copy that was written most recently. When the ini marks the
 * password as encoded, the password is Base64-decoded and XORed with the class key before it goes
 * into the connection string. Every failure is printed to the console and turned into a distinct
 * nonzero code rather than thrown to the caller.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using DRAROTEC.BancaDati.Update;
using System.ServiceModel;
using System.IO;

namespace CheckBancaDatiForOltre79
{
    [ComVisible(true)]   // Visibile per COM
    public class CheckBancaDatiForOltre79
    {
        /// <summary>
        /// Key that Xor applies to the decoded ini password; it is turned into bytes with
        /// Encoding.Default.
        /// </summary>
        private const string ChiaveCodificaDecodifica = "<encoding-key>";

        // Dichiarazione delle funzioni dell'API Windows per leggere da INI file
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, byte[] lpReturnedString, int nSize, string lpFileName);

        private static string WindowsOltreIniFileName()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "oltre.ini");
        }

        /// <summary>
        /// Windows UAC virtualization redirects writes to the Windows folder from non-elevated
        /// processes into this per-user VirtualStore path, so a newer copy of the ini may live
        /// here.
        /// </summary>
        private static string VirtualstoreWindowsOltreIniFileName()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "VirtualStore", "Windows", "oltre.ini");
        }

        /// <summary>
        /// Picks whichever ini copy was written later. A missing file counts as DateTime.MinValue,
        /// so any existing file beats a missing one. On a tie the Windows copy wins, unless both
        /// are missing, in which case the result is an empty string.
        /// </summary>
        private static string OltreIniFileNameInUse()
        {
            string fileName1 = WindowsOltreIniFileName();
            string fileName2 = VirtualstoreWindowsOltreIniFileName();
            DateTime lastWriteTime1 = (File.Exists(fileName1)) ? File.GetLastWriteTime(fileName1): DateTime.MinValue;
            DateTime lastWriteTime2 = (File.Exists(fileName2)) ? File.GetLastWriteTime(fileName2) : DateTime.MinValue;

            if (lastWriteTime1 > lastWriteTime2)
                return fileName1;
            else if (lastWriteTime2 > lastWriteTime1)
                return fileName2;
            else
                return (lastWriteTime1 == DateTime.MinValue)? "": fileName1;

        }

        /// <summary>
        /// The API returns the number of characters copied, not counting the terminating null. A
        /// result of 0, from an absent key or an empty value, falls back to Default. For example,
        /// "Encoded" with no entry yields "", which is not "1".
        /// </summary>
        private static string getPrivateProfileString(string AppName, string KeyName, string Default, string FileName)
        {
            byte[] buffer = new byte[1024];
            int res = GetPrivateProfileString(AppName, KeyName, Default, buffer, buffer.Length, FileName);
            return (res > 0)
                ? Encoding.Default.GetString(buffer, 0, res).TrimEnd('\0')
                : Default;
        }

        /// <summary>
        /// Repeating-key XOR, where key byte i % key.Length is applied to data byte i. For a 3-byte
        /// data array and a 2-byte key, the key indices used are 0, 1, 0. Applying it twice with
        /// the same key returns the original bytes.
        /// </summary>
        public static byte[] Xor(byte[] data, byte[] key)
        {
            if (data == null)
                throw new ArgumentNullException("data", "L'array 'data' non può essere nullo.");
            if (key == null)
                throw new ArgumentNullException("key", "L'array 'key' non può essere nullo.");
            if (key.Length == 0)
                throw new ArgumentException("L'array 'key' non può essere vuoto.", "key");

            byte[] result = new byte[data.Length];
            int keyIndex = 0;

            for (int i = 0; i < data.Length; i++)
            {
                result[i] = (byte)(data[i] ^ key[keyIndex]);
                keyIndex = (keyIndex + 1) % key.Length;
            }

            return result;
        }

        /// <summary>
        /// A value that is not valid Base64 is logged and rethrown. Check catches it through
        /// ReadBancaDatiVersion and returns 3.
        /// </summary>
        private static string DecodeSqlServerPasswordOltreIni(string password)
        {
            byte[] data;
            try
            {
                data = Convert.FromBase64String(password);
            }
            catch (FormatException)
            {
                Console.WriteLine("La password codificata non è in un formato valido.");
                throw;
            }

            byte[] key = Encoding.Default.GetBytes(ChiaveCodificaDecodifica);
            byte[] decryptedBytes = Xor(data, key);
            password = Encoding.ASCII.GetString(decryptedBytes);
            return password;
        }
        /// <summary>
        /// Each ini field defaults to an empty string. The password is decoded only when "Encoded"
        /// is exactly "1"; any other value, such as "true", leaves it as plain text.
        /// </summary>
        private static string BancaDatiConnectionString()
        {
            string fileName = OltreIniFileNameInUse();
            string provider = getPrivateProfileString("BancaDati", "Provider", "", fileName);
            string user = getPrivateProfileString("BancaDati", "userID", "", fileName);
            string password = getPrivateProfileString("BancaDati", "Password", "", fileName);
            string server = getPrivateProfileString("BancaDati", "Server", "", fileName);
            string dbname = getPrivateProfileString("BancaDati", "Name", "", fileName);
            bool encoded = getPrivateProfileString("BancaDati", "Encoded", "", fileName) == "1";

            if (encoded)
                password = DecodeSqlServerPasswordOltreIni(password);

            // Sets a user ID and password, so the connection uses SQL Server authentication rather
            // than integrated security.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder()
            {
                DataSource = server,
                InitialCatalog = dbname,
                UserID = user,
                Password = password
            };
            return builder.ToString();
        }

        /// <summary>
        /// Reads the first row of the version table; the cast requires the column to hold an int.
        /// Any exception escapes to Check, which maps it to 3, while SqlException is also logged
        /// here first. The finally block disposes the connection whether or not the query succeeds.
        /// </summary>
        private static int ReadBancaDatiVersion()
        {
            int version;
            SqlConnection connection = null;
            connection = new SqlConnection(BancaDatiConnectionString());
            try
            {
                connection.Open();
                SqlCommand command = new SqlCommand("SELECT TOP 1 version FROM version", connection);
                version = (int)command.ExecuteScalar();
                connection.Close();
            }
            catch (SqlException ex)
            {
                Console.WriteLine("Errore di connessione al database: " + ex.Message);
                throw;
            }
            finally
            {
                connection.Dispose();
            }
            return version;
        }

        /// <summary>
        /// Returns the service's value unchanged, including null. The finally block closes the
        /// proxy when its channel opened and aborts it otherwise, so a faulted or unopened channel
        /// is torn down without Close throwing.
        /// </summary>
        private static int? FirstEncryptedBancaDatiVersion()
        {
            VehiclesDbUpdateWebServiceClient webservice = new VehiclesDbUpdateWebServiceClient(new BasicHttpBinding(), new EndpointAddress("http://update-server.example:8000/DRAROTEC.BancaDati.Update.VehiclesDbUpdateWebService"));
            try
            {
                return webservice.FirstEncryptedVersion();
            }
            finally
            {
                if (webservice.State == CommunicationState.Opened)
                    webservice.Close();
                else
                    webservice.Abort();
            }
        }

        [ComVisible(true)]   // Visibile per COM

        public int Check()
        {
            int localVersion;
            int? firstVersionEncrypted;
            try
            {
                firstVersionEncrypted = FirstEncryptedBancaDatiVersion();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Impossibile ottenere la prima versione di Banca Dati En:\n" + ex.Message + ".\nNon è possibile installare Oltre");
                return 4;
            }

            try
            {
                localVersion = ReadBancaDatiVersion();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Impossibile leggere la versione di Banca Dati installata: " + ex.Message + ". Non è possibile installare Oltre");
                return 3;
            }

            if (firstVersionEncrypted is null)
            {
                Console.WriteLine("Prima versione di Banca Dati En non definita. Non è possibile installare Oltre");
                return 2;
            }

            // The database may sit at most one version below the first encrypted one. With a first
            // encrypted version of 80, local 79 passes and returns 0, while local 78 returns 1.
            if (localVersion < firstVersionEncrypted - 1)
            {
                Console.WriteLine("La versione di banca dati è precedente alla prima versione del nuovo formato. Non è possibile installare Oltre");
                return 1;
            }
            return 0;
        }
    }
}
