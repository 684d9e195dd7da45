/*
 * State and view models for the vehicle database search. SearchParams holds the flags and counters
 * of one search run. FiltriRicercaBancaDati carries six filter switches and can be copied, so one
 * set of filters can be saved next to the best result found so far. ResultRicercaBancaDati holds
 * the result text, and the CheckItem subclasses pair each lookup entity with a checked flag.
 * Setters go through SetField from BaseViewModel.
 */
using VehiclesDatabaseModel;
using WandView.ViewModels;

namespace WandView
{
    public class SearchParams
    {
        public bool m_b1stSearch, m_bSearchKeywordByKeywordInDescr, m_bSearchKeywordByKeywordInDescrBestSearchSaved, m_bDoBestSearch, m_bExitAutoAdjustmentSearch, m_bFiltriSecondariEsclusi, m_bAddedDescrWord;
        public int m_iAutoAdjustmentFilterDescrCount, m_iBestSearchResultCount;
        public string m_sOriginalDescrModelloFoundByTarga, m_sBestSearchDescr;
        public FiltriRicercaBancaDati m_FiltriRicercaBancaDatiBestSearchSaved;

        /// <summary>
        /// Init also clears the first-search flag and the description found by plate, which Reset
        /// leaves untouched between runs.
        /// </summary>
        public void Init(FiltriRicercaBancaDati filtri)
        {
            m_b1stSearch = false;
            m_sOriginalDescrModelloFoundByTarga = string.Empty;
            Reset(filtri);
        }

        /// <summary>
        /// State of one SearchVehicles call: keyword matching first, no best result yet.
        /// </summary>
        public void Reset(FiltriRicercaBancaDati filtri)
        {
            // Keyword-by-keyword description matching starts on, both in the live state and in the
            // saved best-search copy.
            m_bSearchKeywordByKeywordInDescr = m_bSearchKeywordByKeywordInDescrBestSearchSaved = true;
            m_bDoBestSearch = m_bExitAutoAdjustmentSearch = m_bFiltriSecondariEsclusi = m_bAddedDescrWord = false;
            m_iAutoAdjustmentFilterDescrCount = 0;
            // Starts at int.MaxValue, so any real result count is below it.
            m_iBestSearchResultCount = int.MaxValue;
            m_sBestSearchDescr = string.Empty;
            // Stores a fresh copy, so later changes to filtri don't reach the saved filters; null
            // gives a set with every filter off.
            m_FiltriRicercaBancaDatiBestSearchSaved = filtri == null ? new FiltriRicercaBancaDati() : new FiltriRicercaBancaDati(filtri);
        }
    }

    public class FiltriRicercaBancaDati : BaseViewModel
    {
        private bool descr, telaio, dtImmat, alimentazione, cilindrata, potenza;

        public FiltriRicercaBancaDati() { }

        /// <summary>
        /// Reads every property of filtri, so a null argument throws; Reset checks for null before
        /// calling it.
        /// </summary>
        public FiltriRicercaBancaDati(FiltriRicercaBancaDati filtri) { CopyFrom(filtri); }

        public bool IsFiltroDescrChecked { get => descr; set => SetField(ref descr, value); }
        public bool IsFiltroTelaioChecked { get => telaio; set => SetField(ref telaio, value); }
        public bool IsFiltroDtImmatChecked { get => dtImmat; set => SetField(ref dtImmat, value); }
        public bool IsFiltroAlimentazioneChecked { get => alimentazione; set => SetField(ref alimentazione, value); }
        public bool IsFiltroCilindrataChecked { get => cilindrata; set => SetField(ref cilindrata, value); }
        public bool IsFiltroPotenzaChecked { get => potenza; set => SetField(ref potenza, value); }
        /// <summary>
        /// Set without SetField and left alone by EnableAll and CopyFrom.
        /// </summary>
        public bool IsRicercaPerTargaInCorso { get; set; }

        public void Init() { EnableAll(false); }

        public void EnableAll(bool enable)
        {
            // The chained assignment calls each setter in turn, so each property goes through
            // SetField separately.
            IsFiltroDescrChecked = IsFiltroTelaioChecked = IsFiltroDtImmatChecked = IsFiltroAlimentazioneChecked = IsFiltroCilindrataChecked = IsFiltroPotenzaChecked = enable;
        }

        public void CopyFrom(FiltriRicercaBancaDati filtri)
        {
            IsFiltroDescrChecked = filtri.IsFiltroDescrChecked;
            IsFiltroTelaioChecked = filtri.IsFiltroTelaioChecked;
            IsFiltroDtImmatChecked = filtri.IsFiltroDtImmatChecked;
            IsFiltroAlimentazioneChecked = filtri.IsFiltroAlimentazioneChecked;
            IsFiltroCilindrataChecked = filtri.IsFiltroCilindrataChecked;
            IsFiltroPotenzaChecked = filtri.IsFiltroPotenzaChecked;
        }
    }

    public class ResultRicercaBancaDati : BaseViewModel
    {
        private string searchResultText;
        public string SearchResultText { get => searchResultText; set => SetField(ref searchResultText, value); }
    }

    /// <summary>
    /// Base for the selectable list items; each subclass holds one entity, set once in its
    /// constructor.
    /// </summary>
    public class CheckItem : BaseViewModel
    {
        private bool _checked;
        public bool Checked { get => _checked; set => SetField(ref _checked, value); }
    }

    public class TipoVeicoloCheck : CheckItem
    {
        public TipoVeicoloCheck(TipoVeicolo tipoVeicolo) { TipoVeicolo = tipoVeicolo; }
        public TipoVeicolo TipoVeicolo { get; }
    }

    public class MarcaCheck : CheckItem
    {
        public MarcaCheck(Marca marca) { Marca = marca; }
        public Marca Marca { get; }
    }

    public class GenereVeicoloCheck : CheckItem
    {
        public GenereVeicoloCheck(GenereVeicolo genereVeicolo) { GenereVeicolo = genereVeicolo; }
        public GenereVeicolo GenereVeicolo { get; }
    }

    public class TipoAlimentazioneCheck : CheckItem
    {
        public TipoAlimentazioneCheck(TipoAlimentazione tipoAlimentazione) { TipoAlimentazione = tipoAlimentazione; }
        public TipoAlimentazione TipoAlimentazione { get; }
    }
}
