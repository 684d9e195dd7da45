/*
 * Response and data shapes for a web API client covering login, spare-parts lists, paged article
 * search, vehicle lookup by plate, and client call packages. Most responses derive from
 * ApiResponse to get a Success flag and Message. GetArticlesResponse and VersioniTargaResponse
 * declare their own success and message members instead. Apart from plain data, the only logic is
 * flattening version ids from a plate lookup, and deriving remaining calls, a low-calls warning
 * and a status text for a package.
 */
using System.Collections.Generic;
using System;
using DRAROTEC.Common.Sys;

namespace BancaDatiWebApi
{
    public class ApiResponse
    {
        /// <summary>
        /// The initializer matches the bool default, so any response that never sets Success
        /// reports failure.
        /// </summary>
        public bool Success { get; set; } = false;
        public string Message { get; set; }
    }

    /// <summary>
    /// Adds the token as a public field on top of the inherited Success and Message.
    /// </summary>
    public class LoginResponse : ApiResponse
    {
        public string token;
    }

    #region GetLists
    public class Lists
    {
        public int LisId;
        public string LisName;
        public string LisDescription;
        public DateTime LisDate;
        public string LisDatabase;
        /// <summary>
        /// LisDefault and LisMarCod are nullable and may be absent, while LisTipveiCod is a plain
        /// int that reads 0 when unset.
        /// </summary>
        public bool? LisDefault;
        public int? LisMarCod;
        public int LisTipveiCod;
        public string LisSource;
    }

    public class GetListsResponse : ApiResponse
    {
        public List<Lists> SparePartsLists;
    }
    #endregion

    #region ArticleSearch
    public class ListArticle
    {
        public int id;
        public string codCostr;
        public string descr;
        public short? stato;			
		public short? oldStato;
        public double? prezzo;
        public string codSost;
        public string condizione;
        public string gestione;
        public int? nSostituzioni;
    }

    /// <summary>
    /// Generic page envelope: the counts and page position describe the whole result set, the sort
    /// and filter fields repeat the query that produced it, and data holds only the current page's
    /// items.
    /// </summary>
    public class ApiResult<T>
    {
        public int totalCount;
        public int totalPages;
        public int pageIndex;
        public int pageSize;

        public string sortColumn;
        public string sortOrder;
        public string filterColumn;
        public string filterQuery;

        public List<T> data;
    }

    /// <summary>
    /// Fixes the generic envelope to ListArticle so the article response can name a concrete
    /// non-generic type.
    /// </summary>
    public class ArticlesApiResult: ApiResult<ListArticle>
    {
    }

    /// <summary>
    /// Repeats Success and Message as its own fields instead of inheriting ApiResponse, so code
    /// that handles ApiResponse cannot take this type.
    /// </summary>
    public class GetArticlesResponse
    {
        public bool Success;
        public string Message;
        public ArticlesApiResult articles;
    }
    #endregion

    #region VersioniTarga

    public class VersioneTarga
    {
        public int idMar { get; set; }
        public int idMod { get; set; }
        public int idVer { get; set; }
        public DateTime? inizioCommercializzazione { get; set; }
        public DateTime? fineCommercializzazione { get; set; }
        public string DsMar { get; set; }
        public string DsMod { get; set; }
        public string DsVer { get; set; }
        public string codiceObmetecAM { get; set; }
        public string tipologiaLink { get; set; }
        public int potenzaKw { get; set; }
        public string alimentazione { get; set; }
        public int cilindrata { get; set; }
        public int porte { get; set; }
        /// <summary>
        /// Each version carries its own id list, which GetDrarotecVesioniIds merges across all
        /// versions of the plate.
        /// </summary>
        public List<int> drarotecVesionIds { get; set; }
    }

    public class ResultVersioneTarga //Non implemento IPraticaAssicurativa, perchè sarebbe una proprietà di più da valorizzare, ma anche perchè sarebbe inutile ripetere la stessa info anche nelle Versioni di una stessa Targa
    {
        public int stateCode { get; set; }
        public string stateDescription { get; set; }
        public string targa { get; set; }
        public string tipoVeicolo { get; set; }
        public string telaio { get; set; }
        public string indicatoreNazionalizzazione { get; set; }
        public DateTime? dataPrimaImmatricolazioneItalia { get; set; }
        public DateTime? dataPrimaImmatricolazioneEstera { get; set; }
        public string codiceMotore { get; set; }
        public DateTime? dataUltimaRevisione { get; set; }
        public List<VersioneTarga> versioni { get; set; }
        public bool? statusAssicurazione { get; set; }
        public bool? isAssicurato { get; set; }
        public string compagniaAssicurazione { get; set; }
        public DateTime? scadenzaCoperturaAssicurativa { get; set; }
        public DateTime? scadenzaPremioAssicurativo { get; set; }
        public DateTime? scadenzaPolizza { get; set; }
        public bool? statusAmbientale { get; set; }
        public string classeAmbientale { get; set; }
    }

    public class VersioniTargaResponse //Non implemento IPraticaAssicurativa, perchè sarebbe una proprietà di più da valorizzare, ma anche perchè sarebbe inutile ripetere la stessa info anche nelle Versioni di una stessa Targa
    {
        public bool success { get; set; }
        public string message { get; set; }
        public ResultVersioneTarga result { get; set; }
        /// <summary>
        /// Builds a new list on each call by concatenating the id lists of every version in order.
        /// It skips a null result, a null versioni, null entries and null id lists, so it returns
        /// an empty list rather than null. Duplicates are kept: versions holding [1,2] and [2] give
        /// [1,2,2].
        /// </summary>
        public List<int> GetDrarotecVesioniIds()
        {
            var lista = new List<int>();

            if (result != null && result.versioni != null)
            {
                foreach (var v in result.versioni)
                    if (v != null && v.drarotecVesionIds != null)
                        lista.AddRange(v.drarotecVesionIds);
            }

            return lista;
        }
    }

    #endregion


    #region PraticaObmetecSubset

    /// <summary>
    /// Classe di gestione del salvataggio delle tccarche
    /// </summary>
    public class PraticaObmetecSubsetData
    {
        /// <summary>
        /// Identificativo univoco della pratica.
        /// Questo valore viene associato alle viste.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Targa del veicolo
        /// </summary>
        public string targa { get; set; }

        public DateTime? dataPratica { get; set; }
    }

    #endregion

    #region ListePacchetti

    public class Provider
    {
        public int id { get; set; }
        public string name { get; set; }
        public int artId { get; set; }
        public string requestType { get; set; }
        public string[] apiClientLimits { get; set; }

        public string[] apiPackageLists { get; set; }

    }

    public class Package
    {
        public int id { get; set; }
        public string descr { get; set; }
        public int callsTotal { get; set; }

        public int callsUsed { get; set; }

        /// <summary>
        /// Computed on every read and never stored, so it tracks changes to callsTotal and
        /// callsUsed. For example, 100 total and 95 used gives 5. It goes negative if used exceeds
        /// total.
        /// </summary>
        public int callsRemain { get { return callsTotal - callsUsed; } }

        /// <summary>
        /// True only when some calls remain and the count is at or below the client's warning
        /// limit. A package with 0 or fewer calls left yields false, so an exhausted package is not
        /// flagged as running low.
        /// </summary>
        public bool NumeroRicercaTargheInEsaurimento => callsRemain <= ApiBancadatiClient.CALLS_REMAIN_LOW_LIMIT_TO_WARNING_USER && callsRemain > 0;

        public DateTime? purchasedAt { get; set; }

        public DateTime? expiresAt { get; set; }

        public bool active { get; set; }

        public int priority { get; set; }

        public DateTime? requiredAt { get; set; }

        public decimal? priceTotal { get; set; }

        public int artId { get; set; }

        public int acId { get; set; }

        public int artpId { get; set; }


        public Provider provider { get; set; }

        /// <summary>
        /// Read-only text derived from active alone. An inactive package maps to the DaAttivare
        /// description and an active one to Attivo, both through GetDescription.
        /// </summary>
        public string stato
        {
            get
            {
                if (!active)
                    return StatoPacchettoTypes.DaAttivare.GetDescription();
                else
                    return StatoPacchettoTypes.Attivo.GetDescription();
            }
        }

    }

    /// <summary>
    /// Unlike Package, it has no usage counters, provider or active flag, and gives validity as
    /// expiresDays alongside an optional expiresAt.
    /// </summary>
    public class PackageList
    {
        public int id { get; set; }
        public string descr { get; set; }
        public int callsTotal { get; set; }
        public DateTime? expiresAt { get; set; }

        public decimal? priceTotal { get; set; }

        public int expiresDays { get; set; }

        public int artId { get; set; }

        public int artpId { get; set; }
    }

    public class ClientPackagesResponse : ApiResponse
    {
        /// <summary>
        /// Holds the client's packages; each derives callsRemain and stato from its own fields.
        /// </summary>
        public List<Package> result { get; set; }
    }

    public class PackageListsResponse : ApiResponse
    {
        public List<PackageList> result { get; set; }
    }
    #endregion
}
