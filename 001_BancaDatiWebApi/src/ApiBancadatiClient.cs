// Client C# per il servizio di ricerca e consultazione listini ricambi.

using BancaDatiWebApi.Properties;
using DRAROTEC.Common.Sys;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Web.Script.Serialization;
using System.Text.Json;
using System.Net;
using System.IO;

namespace BancaDatiWebApi
{
    /// <summary>
    /// Two authentication schemes are used. getLists and getArticles send a bearer token obtained
    /// from login. The bancadati endpoints send X-SentinelId, X-Timestamp and X-Signature headers
    /// computed from the caller's apiKey instead.
    /// </summary>
    public class ApiBancadatiClient
    {
        /// <summary>
        /// The threshold is inclusive: a remaining-call count of exactly 20 already triggers the
        /// warning to the user.
        /// </summary>
        public static readonly short CALLS_REMAIN_LOW_LIMIT_TO_WARNING_USER = 20; // Avvisi all'utente durante le chiamate quando l'API indica un numero di chiamate residuo inferiore o pari a questa soglia

        private Uri baseUrl;
        private string baseAddress;
        private string userName;
        private string password;
        private string token;

        /// <summary>
        /// Given in seconds. All four async methods fall back to it whenever their wTimeoutSec is
        /// zero or negative, not only the plate search.
        /// </summary>
        public readonly short DEFAULT_TARGA_SEARCH_TIMEOUT_SEC = 25;

        /// <summary>
        /// The stored credentials stay null here. The automatic login in getLists and getArticles
        /// passes them on exactly as they are.
        /// </summary>
        public ApiBancadatiClient(string baseUrl)
        {
            // new Uri throws UriFormatException for a malformed or relative baseUrl, so a bad
            // address fails at construction rather than at the first call.
            this.baseUrl = new Uri(baseUrl);
            // The raw string is kept as well, because getArticles and the bancadati methods start
            // a UriBuilder from it.
            this.baseAddress = baseUrl;
            this.userName = null;
            this.password = null;
        }

        public ApiBancadatiClient(string baseUrl, string userName, string password)
        {
            this.baseUrl = new Uri(baseUrl);
            this.baseAddress = baseUrl;
            this.userName = userName;
            this.password = password;
        }

        /// <summary>
        /// Autenticazione al WebService
        /// </summary>
        /// <param name="baseUrl"> Base URL per la richiesta API</param>
        /// <param name="userName"> Nome utente</param>
        /// <param name="password"> Password</param>
        public void login(string baseUrl, string userName, string password)
        {
            try
            {
                Uri httpMethod;
                Task<string> task1;
                string content;
                Task<HttpResponseMessage> task2;
                LoginResponse response;
                HttpRequestMessage requestMessage;
                string register;

                // The token is cleared before the request. If any later step throws, the token
                // stays empty and the next getLists or getArticles call attempts a fresh login.
                this.token = null;
                httpMethod = new Uri(new Uri(baseUrl), "Account/LogIn");
                requestMessage = new HttpRequestMessage(HttpMethod.Post, httpMethod);
                register = $"{{\r\n\t\"email\": {new JavaScriptSerializer().Serialize(userName)},\r\n\t\"password\": {new JavaScriptSerializer().Serialize(password)}\r\n}}";
                requestMessage.Content = new StringContent(register, Encoding.UTF8, "application/json");
                using HttpClient httpClient = new HttpClient();
                task2 = httpClient.SendAsync(requestMessage);
                task2.Wait();
                using HttpResponseMessage result = task2.Result;
                // 400 Bad Request is let through because the service answers it with a JSON body
                // whose Success is false. The server's Message is then reported below instead of
                // only the status code.
                if (result.StatusCode != HttpStatusCode.OK && result.StatusCode != HttpStatusCode.BadRequest)
                {
                    throw new Exception(string.Format("Login fallito. Stato HTTP: {0}", result.StatusCode));
                }
                task1 = result.Content.ReadAsStringAsync();
                task1.Wait();
                content = task1.Result;
                JavaScriptSerializer js = new JavaScriptSerializer();
                response = js.Deserialize<LoginResponse>(content);
                // Reached for both 200 and 400. A 400 body is expected to carry Success false, so
                // it ends here with the server's message.
                if (!response.Success)
                {
                    throw new Exception(string.Format("Login fallito. Messaggio del server: {0}", response.Message));
                }
                // Only a successful response stores the token. Every bearer-authenticated call
                // reads this field.
                this.token = response.token;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Ottieni informazioni sui listini di ricambi
        /// </summary>
        /// <param name="manufacturerId">Identificativo della casa costruttrice.</param>
        /// <param name="vehicleTypeId">Identificativo del tipo di veicolo.</param>
        /// <returns>
        /// Un oggetto <see cref="GetListsResponse"/> contenente l'esito della richiesta e i listini disponibili.
        /// </returns>
        /// <remarks>
        /// 
        /// 📌 Comportamento della funzione:
        /// 
        /// - Verifica che il token di autenticazione sia disponibile; in caso contrario tenta un login automatico utilizzando le credenziali salvate.
        /// - Costruisce dinamicamente l’URL per la richiesta utilizzando i parametri `manufacturerId` e `vehicleTypeId` forniti dal chiamante.
        ///   Formato URL: <c>SparePartsLists/manufacturer/{manufacturerId}/vehicletype/{vehicleTypeId}</c>
        /// - Utilizza `HttpClient` per effettuare una richiesta GET, attendendone il completamento.
        /// - Accetta gli stati HTTP 200 OK o 400 Bad Request; per gli altri stati solleva un'eccezione.
        /// - Deserializza il contenuto JSON in un oggetto `<see cref="GetListsResponse"/>`.
        /// - Se la proprietà `<see cref="GetListsResponse.Success"/>` non è `true`, solleva un'eccezione con il messaggio contenuto in `<see cref="GetListsResponse.Message"/>`.
        /// - Le eccezioni vengono rilanciate al chiamante.
        /// </remarks>
        /// <seealso cref="login(string, string, string)"/>
        public GetListsResponse getLists(int manufacturerId, int vehicleTypeId)
        {
            Uri httpMethod;
            Task<string> task1;
            string content;
            Task<HttpResponseMessage> task2;
            GetListsResponse response;
            HttpRequestMessage requestMessage;
            try
            {
                // Lazy login: an empty or whitespace token triggers login with the stored
                // credentials before the request is built.
                if (string.IsNullOrWhiteSpace(this.token))
                {
                    this.login(this.baseUrl.ToString(), this.userName, this.password);
                }
                httpMethod = new Uri(this.baseUrl, string.Format("SparePartsLists/manufacturer/{0}/vehicletype/{1}", manufacturerId, vehicleTypeId));
                requestMessage = new HttpRequestMessage(HttpMethod.Get, httpMethod);
                using HttpClient httpClient = new HttpClient();
                // A new HttpClient is created per call, so the bearer header is set on this
                // instance only and does not persist between calls.
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", this.token);
                task2 = httpClient.SendAsync(requestMessage);
                task2.Wait();
                using HttpResponseMessage result = task2.Result;
                // As in login, 400 is accepted so that the JSON error message from the server can
                // be surfaced.
                if (result.StatusCode != HttpStatusCode.OK && result.StatusCode != HttpStatusCode.BadRequest)
                {
                    throw new Exception(string.Format("Non è stato possibile ottenere le informazioni dei listini dal servizio web. ApiBancaDatiClient.getLists fallita. Stato HTTP: {0}", result.StatusCode));
                }
                task1 = result.Content.ReadAsStringAsync();
                task1.Wait();
                content = task1.Result;
                JavaScriptSerializer js = new JavaScriptSerializer();
                response = js.Deserialize<GetListsResponse>(content);
                if (!response.Success)
                {
                    throw new Exception(string.Format("Non è stato possibile ottenere le informazioni dei listini dal servizio web. ApiBancaDatiClient.getLists fallita. Messaggio del server: {0}", response.Message));
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return response;
        }

        /// <summary>
        /// Ottieni gli articoli di un listino di ricambi
        /// </summary>
        /// <param name="listId">Identificativo del listino.</param>
        /// <param name="pageIndex">Indice della pagina dei risultati.</param>
        /// <param name="pageSize">Numero di risultati per pagina.</param>
        /// <param name="sortColumn">Nome della colonna sulla quale eseguire il sorting dei record dei listini.</param>
        /// <param name="sortOrder">Ordine di sorting: "asc" (ascendente) o "desc" (discendente).</param>
        /// <param name="filterColumn">Nome della colonna sulla quale filtrare i record dei listini.</param>
        /// <param name="filterComparison">Metodo di comparazione da utilizzare.</param>
        /// <param name="filterQuery">Stringa da utilizzare per filtrare le colonne specificate tramite i parametri filterColumn e filterComparison.</param>
        /// <returns>
        /// Un oggetto <see cref="GetArticlesResponse" /> con l'esito della richiesta e gli articoli ottenuti dal listino specificato.
        /// </returns>
        /// <remarks>
        /// 
        /// 📌 Comportamento della funzione:
        /// 
        /// - Verifica che il token di autenticazione sia disponibile; in caso contrario tenta un login automatico utilizzando le credenziali salvate.
        /// - Costruisce dinamicamente l’URL per la richiesta aggiungendo i parametri di ricerca alla stringa attraverso `UriBuilder`:
        ///   - `pageIndex` e `pageSize` per la paginazione.
        ///   - `sortColumn` e `sortOrder` per l’ordinamento (solo se valorizzati).
        ///   - `filterColumn`, `filterComparison` e `filterQuery` per il filtraggio dei risultati (solo se valorizzati).
        /// - Invia la richiesta GET attendendone il completamento.
        /// - Imposta l’intestazione di autorizzazione con il token.
        /// - Se la risposta HTTP non è `200 OK` solleva un’eccezione.
        /// - Deserializza il contenuto JSON in un oggetto `<see cref="GetArticlesResponse"/>`; se `<see cref="GetArticlesResponse.Success"/>` non è `true`,
        ///   solleva un’eccezione con il messaggio contenuto in `<see cref="GetArticlesResponse.Message"/>`.
        /// </remarks>
        /// <seealso cref="login(string, string, string)"/>
        private GetArticlesResponse getArticles(int listId, int pageIndex, int pageSize, string sortColumn, string sortOrder, string filterColumn, string filterComparison, string filterQuery)
        {
            GetArticlesResponse response;

            try
            {
                if (string.IsNullOrWhiteSpace(this.token))
                {
                    this.login(this.baseUrl.ToString(), this.userName, this.password);
                }

                UriBuilder httpMethod = new UriBuilder(this.baseAddress);
                // Assigning Path replaces the whole path of baseAddress, so only its scheme, host,
                // port and query are kept. For example, listId 12 gives
                // "SparePartsLists/list/12/articles".
                httpMethod.Path = string.Format("SparePartsLists/list/{0}/articles", listId);

                // Parsing the existing query keeps any parameters already present in baseAddress.
                // The parameters added here override same-named ones.
                NameValueCollection query = HttpUtility.ParseQueryString(httpMethod.Query);
                // pageIndex and pageSize are always sent, even when they are 0. Only the sort and
                // filter parameters are omitted when blank.
                query["pageIndex"] = pageIndex.ToString();

                query["pageSize"] = pageSize.ToString();

                if (!String.IsNullOrWhiteSpace(sortColumn))
                    query["sortColumn"] = sortColumn;

                if (!String.IsNullOrWhiteSpace(sortOrder))
                    query["sortOrder"] = sortOrder;

                if (!String.IsNullOrWhiteSpace(filterColumn))
                    query["filterColumn"] = filterColumn;

                if (!String.IsNullOrWhiteSpace(filterComparison))
                    query["filterComparison"] = filterComparison;

                if (!String.IsNullOrWhiteSpace(filterQuery))
                    query["filterQuery"] = filterQuery;

                // ToString on the parsed collection URL-encodes the values, so a filterQuery
                // containing spaces or '&' arrives intact as a single parameter.
                httpMethod.Query = query.ToString();

                using HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", this.token);

                Task<HttpResponseMessage> task2 = httpClient.GetAsync(httpMethod.Uri);
                task2.Wait();
                using HttpResponseMessage result = task2.Result;
                // Unlike getLists, this method accepts only 200. A 400 therefore throws with the
                // status code and the server's message is not read.
                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(string.Format("Non è stato possibile ottenere le informazioni dei listini dal servizio web. WebApiBancaDatiClient.getArticles fallita. Stato HTTP: {0}", result.StatusCode));
                }
                Task<string> task1 = result.Content.ReadAsStringAsync();
                task1.Wait();
                string content = task1.Result;
                JavaScriptSerializer js = new JavaScriptSerializer();
                response = js.Deserialize<GetArticlesResponse>(content);

                if (!response.Success)
                {
                    throw new Exception(string.Format("Non è stato possibile ottenere le informazioni dei listini dal servizio web. WebApiBancaDatiClient.getArticles fallita. Messaggio del server: {0}", response.Message));
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return response;
        }

        /// <summary>
        /// Ottieni un singolo articolo da un listino con codice di costruzione specificato.
        /// </summary>
        /// <param name="listId">Identificativo del listino</param>
        /// <param name="partNumber">Codice di costruzione (PartNumber) dell’articolo.</param>
        /// <returns>
        /// Un oggetto <see cref="GetArticlesResponse" /> con gli articoli il cui codice di costruzione è uguale a quello specificato.
        /// </returns>
        /// <remarks>
        /// Effettua la ricerca tramite <see cref="getArticles(int, int, int, string, string, string, string, string)" />
        /// filtrando la colonna CodCostr con comparazione "equal".
        /// </remarks>
        /// <seealso cref="ApiBancadatiClient.login(string, string, string)" />
        public GetArticlesResponse getArticlesByCodCostr(int listId, string partNumber)
        {
            // Page 0 with size 0 is passed as is. The empty sortOrder is dropped by the whitespace
            // check, so only sortColumn=CodCostr is sent for sorting. The filter requests an exact
            // "equal" match of CodCostr against partNumber.
            return this.getArticles(listId, 0, 0, "CodCostr", "", "CodCostr", "equal", partNumber);
        }

        /// <summary>
        /// Chiama il servizio che esegue una ricerca delle versioni di veicolo associate ad una targa.
        /// </summary>
        /// <param name="targa">Targa ricercata</param>
        /// <param name="sentinelId">Sentinella (identificativo agenzia/punto vendita)</param>
        /// <param name="apiKey">API key di autenticazione</param>
        /// <param name="wTimeoutSec">Attesa massima in secondi della risposta (<= 0 usa DEFAULT_TARGA_SEARCH_TIMEOUT_SEC)</param>
        /// <returns>VersioniTargaResponse</returns>
        /// <exception cref="Exception"></exception>
        public async Task<VersioniTargaResponse> GetVersioniTargaAsync(string targa, string sentinelId, string apiKey, short wTimeoutSec)
        {
            VersioniTargaResponse result = null;

            // OnException always throws, so no catch block below falls through. First it logs the
            // full exception. With a non-empty message it throws a new Exception that points the
            // user to the log file. With an empty message it rethrows the original exception.
            Action<Exception, string> OnException = (ex, sPersonalizedMsg) =>
            {
                ExceptionsLogManager.WriteLog(ex.ToDetailedStringWithStackTrace());
                if (!sPersonalizedMsg.IsEmpty())
                {
                    throw new Exception(sPersonalizedMsg + $"\n\nUlteriori dettaglio tecnici in {KnownFolder.User}/DRAROTEC/_ExceptionLog.txt");
                }
                else
                {
                    throw ex;
                }
            };

            // The catch order matters because specific types must come before their base types.
            // ArgumentNullException comes before ArgumentException. ObjectDisposedException comes
            // before InvalidOperationException. OperationCanceledException also catches the
            // TaskCanceledException that HttpClient raises when its Timeout expires. The final
            // catch handles anything else with no custom message.
            try
            {
                // SecurityProtocol is a process-wide static setting. Assigning it here changes the
                // protocol for every later ServicePointManager-based connection in the process,
                // not only for this client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; // Obbligo di stabilire la connessione medianteTLS 1.2 (versione massima supportata dall'API!)

                UriBuilder httpRequest = new UriBuilder(this.baseAddress);
                // The plate is placed directly in the path and is also sent in the X-Targa header
                // below. Both carry the same value that enters the signature.
                httpRequest.Path = string.Format("bancadati/versions/targa/{0}", targa);
                using HttpClient httpClient = new HttpClient();

                var timeMarkUtc = DateTime.UtcNow;
                // The same timestampStr instance goes into both the X-Timestamp header and the
                // signature. Formatting the time twice could produce different seconds, and the
                // two would then disagree.
                var timestampStr = timeMarkUtc.ToString("yyyy-MM-ddTHH:mm:ssZ");

                httpClient.DefaultRequestHeaders.Add("X-SentinelId", sentinelId);
                httpClient.DefaultRequestHeaders.Add("X-Targa", targa);
                httpClient.DefaultRequestHeaders.Add("X-Timestamp", timestampStr);
                // The apiKey itself is never sent in any header. Only the signature derived from
                // sentinelId, timestamp, plate and apiKey goes on the wire. The argument order
                // passed to GenerateSignature is part of the contract with the server.
                httpClient.DefaultRequestHeaders.Add("X-Signature", SecurityHelper.GenerateSignature(sentinelId, timestampStr, targa, apiKey));

                // Timeout del client API, che sorveglia la chiamata al servizio. Al termine delle performances non pervenute, del servizio, lancia una exception (OperationCanceledException gestita qui sotto).
                if (wTimeoutSec <= 0)
                {
                    wTimeoutSec = DEFAULT_TARGA_SEARCH_TIMEOUT_SEC;
                }
                // Timeout must be assigned before the first request on this HttpClient, because
                // HttpClient rejects property changes once it has sent a request. A wTimeoutSec of
                // 0 becomes 25, so the call is abandoned after 25 seconds.
                httpClient.Timeout = TimeSpan.FromSeconds(wTimeoutSec);

                // The status code is not checked at this point. Error responses still reach the
                // body checks below, and the status is reported inside the resulting message.
                using var httpResponse = await httpClient.GetAsync(httpRequest.Uri);
                var content = await httpResponse.Content.ReadAsStringAsync();

                // An empty or whitespace body is caught before deserialization. Otherwise
                // System.Text.Json would throw a JsonException that lacks the HTTP status and
                // reason phrase.
                if (content.IsEmpty() || string.IsNullOrWhiteSpace(content))
                {
                    throw new Exception($"{Resources.GENERIC_REMOTE_SERVICE_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio del server:\n{httpResponse.ReasonPhrase}");
                }

                JsonSerializerOptions options = new JsonSerializerOptions
                {
                    PropertyNameCaseInsensitive = true // Proprietà non case sensitive, Es. Success o success
                };
                // A body consisting of the JSON literal null deserializes to a null result, which
                // is handled by the else branch below.
                result = System.Text.Json.JsonSerializer.Deserialize<VersioniTargaResponse>(content, options);

                if (result != null)
                {
                    // Case-insensitive matching lets the lowercase success and message members
                    // bind to whatever casing the server uses.
                    if (!result.success)
                    {
                        throw new Exception($"{Resources.GENERIC_VERSIONI_TARGA_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio di risposta:\n{result.message}");
                    }
                }
                else
                {
                    throw new Exception($"{Resources.GENERIC_REMOTE_SERVICE_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio del server:\n{httpResponse.ReasonPhrase}");
                }
            }
            catch (ArgumentNullException exc) { OnException(exc, Resources.GENERIC_VERSIONI_TARGA_FAILURE + "\n" + exc.Message); }
            catch (System.ObjectDisposedException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\n" + exc.Message); }
            catch (ArgumentException exc) { OnException(exc, Resources.GENERIC_VERSIONI_TARGA_FAILURE + "\n" + exc.Message); }
            catch (InvalidOperationException exc) { OnException(exc, Resources.GENERIC_VERSIONI_TARGA_FAILURE + "\n" + exc.Message); }
            catch (HttpRequestException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\n" + exc.Message); } // Errore di comunicazione rete, es. server remoto down/spento
            catch (OperationCanceledException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\nRiprovare più tardi."); }
            catch (System.OverflowException exc) { OnException(exc, Resources.GENERIC_VERSIONI_TARGA_FAILURE + "\n" + exc.Message); }
            catch (System.UriFormatException exc) { OnException(exc, Resources.GENERIC_VERSIONI_TARGA_FAILURE + "\n" + exc.Message); }
            catch (System.IO.FileNotFoundException exc) { OnException(exc, Resources.GENERIC_VERSIONI_TARGA_FAILURE + "\n" + exc.Message); }
            catch (System.IO.FileLoadException exc) { OnException(exc, Resources.GENERIC_VERSIONI_TARGA_FAILURE + "\n" + exc.Message); }
            catch (JsonException exc) { OnException(exc, Resources.GENERIC_VERSIONI_TARGA_FAILURE + "\n" + exc.Message); }
            catch (Exception exc) { OnException(exc, ""); }

            // Reached only when the response parsed and success is true. Every failure path has
            // already thrown through OnException.
            return result;
        }

        /// <summary>
        /// Ottieni i pacchetti associati al gestionale installato sul PC dell'utente (identificato da sentinelId e apiKey)
        /// </summary>
        /// <param name="sentinelId"></param>
        /// <param name="apiKey"></param>
        /// <param name="wTimeoutSec"></param>
        /// <returns>Pacchetti associati al client</returns>
        public async Task<ClientPackagesResponse> GetClientPackagesAsync(string sentinelId, string apiKey, short wTimeoutSec)
        {
            ClientPackagesResponse result = null;

            Action<Exception, string> OnException = (ex, sPersonalizedMsg) =>
            {
                ExceptionsLogManager.WriteLog(ex.ToDetailedStringWithStackTrace());
                if (!sPersonalizedMsg.IsEmpty())
                {
                    throw new Exception(sPersonalizedMsg + $"\n\nUlteriori dettaglio tecnici in {KnownFolder.User}/DRAROTEC/_ExceptionLog.txt");
                }
                else
                {
                    throw ex;
                }
            };

            try
            {
                ServicePointManager.SecurityProtocol =
                    SecurityProtocolType.Tls12; // Obbligo di stabilire la connessione mediante TLS 1.2 (versione massima supportata dall'API!)

                // Ticks count in 100-nanosecond units, so consecutive calls almost always produce
                // a different _nocache value. This keeps intermediate caches from serving an
                // earlier package list.
                var nocacheSuffix = DateTime.UtcNow.Ticks.ToString();
                // Assigning Query replaces any query string already present in baseAddress, so
                // only _nocache is sent.
                var httpRequest = new UriBuilder(this.baseAddress)
                {
                    Path = "bancadati/client-packages", Query = "_nocache=" + nocacheSuffix
                };

                using HttpClient httpClient = new HttpClient();

                var timeMarkUtc = DateTime.UtcNow;
                // The timestamp string is signed together with sentinelId and apiKey. There is no
                // plate argument here, unlike the plate search signature.
                var timestampStr = timeMarkUtc.ToString("yyyy-MM-ddTHH:mm:ssZ");

                httpClient.DefaultRequestHeaders.Add("X-SentinelId", sentinelId);
                httpClient.DefaultRequestHeaders.Add("X-Timestamp", timestampStr);
                // This three-argument signature has no plate component. It is used by all
                // bancadati calls except the plate search.
                httpClient.DefaultRequestHeaders.Add("X-Signature",
                    SecurityHelper.GenerateSignature(sentinelId, timestampStr, apiKey));

                // Timeout del client API, che sorveglia la chiamata al servizio. Al termine delle performances non pervenute, del servizio, lancia una exception (OperationCanceledException gestita qui sotto).
                if (wTimeoutSec <= 0)
                {
                    wTimeoutSec = DEFAULT_TARGA_SEARCH_TIMEOUT_SEC;
                }

                httpClient.Timeout = TimeSpan.FromSeconds(wTimeoutSec);

                // This is a GET request. The _nocache value is not covered by the signature, so it
                // can change freely.
                using var httpResponse = await httpClient.GetAsync(httpRequest.Uri);
                var content = await httpResponse.Content.ReadAsStringAsync();

                if (content.IsEmpty() || string.IsNullOrWhiteSpace(content))
                {
                    throw new Exception(
                        $"{Resources.GENERIC_REMOTE_SERVICE_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio del server:\n{httpResponse.ReasonPhrase}");
                }

                JsonSerializerOptions options = new JsonSerializerOptions
                {
                    PropertyNameCaseInsensitive = true // Proprietà non case sensitive, Es. Success o success
                };
                result = System.Text.Json.JsonSerializer.Deserialize<ClientPackagesResponse>(content, options);

                if (result != null)
                {
                    // Success is tested only after the null check, because a literal null body
                    // leaves result null.
                    if (!result.Success)
                    {
                        throw new Exception(
                            $"{Resources.GENERIC_CLIENT_PACKAGES_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio di risposta:\n{result.Message}");
                    }
                }
                else
                {
                    throw new Exception(
                        $"{Resources.GENERIC_REMOTE_SERVICE_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio del server:\n{httpResponse.ReasonPhrase}");
                }
            }
            catch (ArgumentNullException exc) { OnException(exc, Resources.GENERIC_CLIENT_PACKAGES_FAILURE + "\n" + exc.Message); }
            catch (System.ObjectDisposedException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\n" + exc.Message); }
            catch (ArgumentException exc) { OnException(exc, Resources.GENERIC_CLIENT_PACKAGES_FAILURE + "\n" + exc.Message); }
            catch (InvalidOperationException exc) { OnException(exc, Resources.GENERIC_CLIENT_PACKAGES_FAILURE + "\n" + exc.Message); }
            catch (HttpRequestException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\n" + exc.Message); } // Errore di comunicazione rete, es. server remoto down/spento
            catch (OperationCanceledException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\nRiprovare più tardi."); }
            catch (System.OverflowException exc) { OnException(exc, Resources.GENERIC_CLIENT_PACKAGES_FAILURE + "\n" + exc.Message); }
            catch (System.UriFormatException exc) { OnException(exc, Resources.GENERIC_CLIENT_PACKAGES_FAILURE + "\n" + exc.Message); }
            catch (System.IO.FileNotFoundException exc) { OnException(exc, Resources.GENERIC_CLIENT_PACKAGES_FAILURE + "\n" + exc.Message); }
            catch (System.IO.FileLoadException exc) { OnException(exc, Resources.GENERIC_CLIENT_PACKAGES_FAILURE + "\n" + exc.Message); }
            catch (JsonException exc) { OnException(exc, Resources.GENERIC_CLIENT_PACKAGES_FAILURE + "\n" + exc.Message); }
            catch (Exception exc) { OnException(exc, ""); }

            // Returned only when Success is true. A response that could not be parsed never
            // reaches this point.
            return result;
        }

        /// <summary>
        /// Ottieni la lista delle pacchetti utilizzabili da parte dell'utente
        /// </summary>
        /// <param name="ArtId"></param>
        /// <param name="wTimeoutSec"></param>
        /// <returns>Lista dei pacchetti disponibili</returns>
        public async Task<PackageListsResponse> GetPackageListsAsync(ApiRequestTypes ArtId, short wTimeoutSec)
        {
            PackageListsResponse result = null;

            Action<Exception, string> OnException = (ex, sPersonalizedMsg) =>
            {
                ExceptionsLogManager.WriteLog(ex.ToDetailedStringWithStackTrace());
                if (!sPersonalizedMsg.IsEmpty())
                {
                    throw new Exception(sPersonalizedMsg + $"\n\nUlteriori dettaglio tecnici in {KnownFolder.User}/DRAROTEC/_ExceptionLog.txt");
                }
                else
                {
                    throw ex;
                }
            };

            try
            {
                ServicePointManager.SecurityProtocol =
                    SecurityProtocolType.Tls12; // Obbligo di stabilire la connessione mediante TLS 1.2 (versione massima supportata dall'API!)

                // Generazione di un suffisso univoco come parametro String GET per evitare caching lato client o server
                var nocacheSuffix = DateTime.UtcNow.Ticks.ToString();
                // The numeric value of the enum forms the last path segment. For example, a member
                // whose value is 3 produces "bancadati/package-lists/3".
                var httpRequest = new UriBuilder(this.baseAddress)
                {
                    Path = $"bancadati/package-lists/{(int)ArtId}", Query = "_nocache=" + nocacheSuffix
                };

                // This request carries no sentinel, timestamp or signature headers, so the package
                // list is requested without client identification.
                using HttpClient httpClient = new HttpClient();

                // Timeout del client API, che sorveglia la chiamata al servizio. Al termine delle performances non pervenute, del servizio, lancia una exception (OperationCanceledException gestita qui sotto).
                if (wTimeoutSec <= 0)
                {
                    wTimeoutSec = DEFAULT_TARGA_SEARCH_TIMEOUT_SEC;
                }

                httpClient.Timeout = TimeSpan.FromSeconds(wTimeoutSec);

                using var httpResponse = await httpClient.GetAsync(httpRequest.Uri);
                var content = await httpResponse.Content.ReadAsStringAsync();

                if (content.IsEmpty() || string.IsNullOrWhiteSpace(content))
                {
                    throw new Exception(
                        $"{Resources.GENERIC_REMOTE_SERVICE_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio del server:\n{httpResponse.ReasonPhrase}");
                }

                JsonSerializerOptions options = new JsonSerializerOptions
                {
                    PropertyNameCaseInsensitive = true // Proprietà non case sensitive, Es. Success o success
                };
                // Deserialization uses the same case-insensitive options as the other bancadati
                // calls.
                result = System.Text.Json.JsonSerializer.Deserialize<PackageListsResponse>(content, options);

                if (result != null)
                {
                    if (!result.Success)
                    {
                        throw new Exception(
                            $"{Resources.GENERIC_PACKAGE_LISTS_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio di risposta:\n{result.Message}");
                    }
                }
                else
                {
                    throw new Exception(
                        $"{Resources.GENERIC_REMOTE_SERVICE_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio del server:\n{httpResponse.ReasonPhrase}");
                }
            }
            catch (ArgumentNullException exc) { OnException(exc, Resources.GENERIC_PACKAGE_LISTS_FAILURE + "\n" + exc.Message); }
            catch (System.ObjectDisposedException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\n" + exc.Message); }
            catch (ArgumentException exc) { OnException(exc, Resources.GENERIC_PACKAGE_LISTS_FAILURE + "\n" + exc.Message); }
            catch (InvalidOperationException exc) { OnException(exc, Resources.GENERIC_PACKAGE_LISTS_FAILURE + "\n" + exc.Message); }
            catch (HttpRequestException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\n" + exc.Message); } // Errore di comunicazione rete, es. server remoto down/spento
            catch (OperationCanceledException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\nRiprovare più tardi."); }
            catch (System.OverflowException exc) { OnException(exc, Resources.GENERIC_PACKAGE_LISTS_FAILURE + "\n" + exc.Message); }
            catch (System.UriFormatException exc) { OnException(exc, Resources.GENERIC_PACKAGE_LISTS_FAILURE + "\n" + exc.Message); }
            catch (System.IO.FileNotFoundException exc) { OnException(exc, Resources.GENERIC_PACKAGE_LISTS_FAILURE + "\n" + exc.Message); }
            catch (System.IO.FileLoadException exc) { OnException(exc, Resources.GENERIC_PACKAGE_LISTS_FAILURE + "\n" + exc.Message); }
            catch (JsonException exc) { OnException(exc, Resources.GENERIC_PACKAGE_LISTS_FAILURE + "\n" + exc.Message); }
            catch (Exception exc) { OnException(exc, ""); }

            // Reached only on a parsed response with Success true.
            return result;
        }

        /// <summary>
        /// Chiama il servizio che aggiorna l'esito delle ricerche dati associati a targa
        /// </summary>
        /// <param name="PraticheObmetec"></param>
        /// <param name="sentinelId"></param>
        /// <param name="apiKey"></param>
        /// <param name="wTimeoutSec"></param>
        /// <returns></returns>
        public async Task PostUpdateLicensePlateSearchCallsAsync(List<PraticaObmetecSubsetData> PraticheObmetec, string sentinelId, string apiKey, short wTimeoutSec)
        {

            // An empty list returns without any network call. A null list throws
            // NullReferenceException here, before the try block, so that case is not logged
            // through OnException.
            if (PraticheObmetec.Count == 0) { return; }

            Action<Exception, string> OnException = (ex, sPersonalizedMsg) =>
            {
                ExceptionsLogManager.WriteLog(ex.ToDetailedStringWithStackTrace());
                if (!sPersonalizedMsg.IsEmpty())
                {
                    throw new Exception(sPersonalizedMsg + $"\n\nUlteriori dettaglio tecnici in {KnownFolder.User}/DRAROTEC/_ExceptionLog.txt");
                }
                else
                {
                    throw ex;
                }
            };

            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; // Obbligo di stabilire la connessione mediante TLS 1.2 (versione massima supportata dall'API!)

                UriBuilder httpRequest = new UriBuilder(this.baseAddress)
                {
                    Path = "bancadati/update-license-plate-search-calls"
                };

                using var httpClient = new HttpClient();

                var timeMarkUtc = DateTime.UtcNow;
                var timestampStr = timeMarkUtc.ToString("yyyy-MM-ddTHH:mm:ssZ");

                httpClient.DefaultRequestHeaders.Add("X-SentinelId", sentinelId);
                httpClient.DefaultRequestHeaders.Add("X-Timestamp", timestampStr);
                httpClient.DefaultRequestHeaders.Add("X-Signature", SecurityHelper.GenerateSignature(sentinelId, timestampStr, apiKey));

                // With System.Text.Json's default settings the anonymous property name is kept as
                // written. The body is therefore {"PRATICHEOBMETEC":[...]}, with each element
                // serialized from its public properties.
                var httpContent = new StringContent(
                    System.Text.Json.JsonSerializer.Serialize(new { PRATICHEOBMETEC = PraticheObmetec }),
                    Encoding.UTF8,
                    "application/json");

                // Timeout del client API, che sorveglia la chiamata al servizio. Al termine delle performances non pervenute, del servizio, lancia una exception (OperationCanceledException gestita qui sotto).
                if (wTimeoutSec <= 0)
                {
                    wTimeoutSec = DEFAULT_TARGA_SEARCH_TIMEOUT_SEC;
                }
                // The timeout is set before PostAsync, which is the first request sent on this
                // client.
                httpClient.Timeout = TimeSpan.FromSeconds(wTimeoutSec);

                using var httpResponse = await httpClient.PostAsync(httpRequest.Uri, httpContent);
                var content = await httpResponse.Content.ReadAsStringAsync();

                // Even a successful update must return a JSON body. An empty body is treated as a
                // failure.
                if (content.IsEmpty() || string.IsNullOrWhiteSpace(content))
                {
                    throw new Exception($"{Resources.GENERIC_REMOTE_SERVICE_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio del server:\n{httpResponse.ReasonPhrase}");
                }

                JsonSerializerOptions options = new JsonSerializerOptions
                {
                    PropertyNameCaseInsensitive = true // Proprietà non case sensitive, Es. Success o success
                };
                // Only the Success and Message fields of the response are used. Nothing is
                // returned on success.
                ApiResponse result = System.Text.Json.JsonSerializer.Deserialize<ApiResponse>(content, options);

                if (result != null)
                {
                    if (!result.Success)
                    {
                        throw new Exception($"{Resources.GENERIC_PLATE_SEARCHCALLS_UPDATE_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio di risposta:\n{result.Message}");
                    }
                }
                else
                {
                    throw new Exception($"{Resources.GENERIC_REMOTE_SERVICE_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio del server:\n{httpResponse.ReasonPhrase}");
                }
            }
            catch (ArgumentNullException exc) { OnException(exc, Resources.GENERIC_PLATE_SEARCHCALLS_UPDATE_FAILURE + "\n" + exc.Message); }
            catch (System.ObjectDisposedException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\n" + exc.Message); }
            catch (ArgumentException exc) { OnException(exc, Resources.GENERIC_PLATE_SEARCHCALLS_UPDATE_FAILURE + "\n" + exc.Message); }
            catch (HttpRequestException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\n" + exc.Message); } // Errore di comunicazione rete, es. server remoto down/spento
            catch (OperationCanceledException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\nRiprovare più tardi."); }
            catch (System.OverflowException exc) { OnException(exc, Resources.GENERIC_PLATE_SEARCHCALLS_UPDATE_FAILURE + "\n" + exc.Message); }
            catch (InvalidOperationException exc) { OnException(exc, Resources.GENERIC_PLATE_SEARCHCALLS_UPDATE_FAILURE + "\n" + exc.Message); }
            catch (System.UriFormatException exc) { OnException(exc, Resources.GENERIC_PLATE_SEARCHCALLS_UPDATE_FAILURE + "\n" + exc.Message); }
            catch (System.IO.FileNotFoundException exc) { OnException(exc, Resources.GENERIC_PLATE_SEARCHCALLS_UPDATE_FAILURE + "\n" + exc.Message); }
            catch (System.IO.FileLoadException exc) { OnException(exc, Resources.GENERIC_PLATE_SEARCHCALLS_UPDATE_FAILURE + "\n" + exc.Message); }
            catch (JsonException exc) { OnException(exc, Resources.GENERIC_PLATE_SEARCHCALLS_UPDATE_FAILURE + "\n" + exc.Message); }
            catch (Exception exc) { OnException(exc, ""); }
        }

        /// <summary>        
        /// Effettuare una richiesta per attivare un pacchetto
        /// </summary>
        /// <param name="id"></param>
        /// <param name="sentinelId"></param>
        /// <param name="apiKey"></param>
        /// <param name="wTimeoutSec"></param>
        /// <returns>URL per pagamento</returns>
        public async Task<string> PostPackagePurchaseRequestAsync(int id, string sentinelId, string apiKey, short wTimeoutSec)
        {
            Action<Exception, string> OnException = (ex, sPersonalizedMsg) =>
            {
                ExceptionsLogManager.WriteLog(ex.ToDetailedStringWithStackTrace());
                if (!sPersonalizedMsg.IsEmpty())
                {
                    throw new Exception(sPersonalizedMsg + $"\n\nUlteriori dettaglio tecnici in {KnownFolder.User}/DRAROTEC/_ExceptionLog.txt");
                }
                else
                {
                    throw ex;
                }
            };

            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; // Obbligo di stabilire la connessione mediante TLS 1.2 (versione massima supportata dall'API!)
                UriBuilder httpRequest = new UriBuilder(this.baseAddress)
                {
                    Path = "bancadati/package-purchase-request"
                };

                using var httpClient = new HttpClient();

                var timeMarkUtc = DateTime.UtcNow;
                var timestampStr = timeMarkUtc.ToString("yyyy-MM-ddTHH:mm:ssZ");

                httpClient.DefaultRequestHeaders.Add("X-SentinelId", sentinelId);
                httpClient.DefaultRequestHeaders.Add("X-Timestamp", timestampStr);
                httpClient.DefaultRequestHeaders.Add("X-Signature", SecurityHelper.GenerateSignature(sentinelId, timestampStr, apiKey));

                // The package id is sent as a JSON object. For example, id 7 produces the body
                // {"ID":7}.
                var httpContent = new StringContent(
                    System.Text.Json.JsonSerializer.Serialize(new { ID = id }),
                    Encoding.UTF8,
                    "application/json");

                // Timeout del client API, che sorveglia la chiamata al servizio. Al termine delle performances non pervenute, del servizio, lancia una exception (OperationCanceledException gestita qui sotto).
                if (wTimeoutSec <= 0)
                {
                    wTimeoutSec = DEFAULT_TARGA_SEARCH_TIMEOUT_SEC;
                }
                // The timeout applies to both sending the purchase request and reading its
                // response. On expiry the caller receives a "try again later" message.
                httpClient.Timeout = TimeSpan.FromSeconds(wTimeoutSec);

                using var httpResponse = await httpClient.PostAsync(httpRequest.Uri, httpContent);
                var content = await httpResponse.Content.ReadAsStringAsync();

                if (content.IsEmpty() || string.IsNullOrWhiteSpace(content))
                {
                    throw new Exception($"{Resources.GENERIC_REMOTE_SERVICE_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio del server:\n{httpResponse.ReasonPhrase}");
                }

                JsonSerializerOptions options = new JsonSerializerOptions
                {
                    PropertyNameCaseInsensitive = true // Proprietà non case sensitive, Es. Success o success
                };
                // On success the service is expected to place the payment URL in Message.
                ApiResponse result = System.Text.Json.JsonSerializer.Deserialize<ApiResponse>(content, options);

                if (result != null)
                {
                    // Failure takes precedence. A Message on an unsuccessful response becomes part
                    // of the exception text, never the return value.
                    if (!result.Success)
                    {
                        throw new Exception($"{Resources.GENERIC_PURCHASE_REQUEST_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio di risposta:\n{result.Message}");
                    }
                    else if (!result.Message.IsEmpty())
                    {
                        // Message is returned unchanged as the payment URL, with no URL
                        // validation.
                        return (result.Message);
                    }
                }
                else
                {
                    throw new Exception($"{Resources.GENERIC_REMOTE_SERVICE_FAILURE}\nStato HTTP: {httpResponse.StatusCode}\nMessaggio del server:\n{httpResponse.ReasonPhrase}");
                }
            }
            catch (ArgumentNullException exc) { OnException(exc, Resources.GENERIC_PURCHASE_REQUEST_FAILURE + "\n" + exc.Message); }
            catch (System.ObjectDisposedException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\n" + exc.Message); }
            catch (ArgumentException exc) { OnException(exc, Resources.GENERIC_PURCHASE_REQUEST_FAILURE + "\n" + exc.Message); }
            catch (HttpRequestException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\n" + exc.Message); } // Errore di comunicazione rete, es. server remoto down/spento
            catch (OperationCanceledException exc) { OnException(exc, Resources.GENERIC_REMOTE_SERVICE_FAILURE + "\nRiprovare più tardi."); }
            catch (System.OverflowException exc) { OnException(exc, Resources.GENERIC_PURCHASE_REQUEST_FAILURE + "\n" + exc.Message); }
            catch (InvalidOperationException exc) { OnException(exc, Resources.GENERIC_PURCHASE_REQUEST_FAILURE + "\n" + exc.Message); }
            catch (System.UriFormatException exc) { OnException(exc, Resources.GENERIC_PURCHASE_REQUEST_FAILURE + "\n" + exc.Message); }
            catch (System.IO.FileNotFoundException exc) { OnException(exc, Resources.GENERIC_PURCHASE_REQUEST_FAILURE + "\n" + exc.Message); }
            catch (System.IO.FileLoadException exc) { OnException(exc, Resources.GENERIC_PURCHASE_REQUEST_FAILURE + "\n" + exc.Message); }
            catch (JsonException exc) { OnException(exc, Resources.GENERIC_PURCHASE_REQUEST_FAILURE + "\n" + exc.Message); }
            catch (Exception exc) { OnException(exc, ""); }

            // Reached only when Success is true but Message is empty. Callers receive an empty
            // string, not null, in that case.
            return string.Empty;
        }

    }
}
