/*
 * Lets the user pick one vehicle version from one of two vehicle databases, either by browsing
 * filters or by a plate lookup through a web service, and then exposes the choice through
 * read-only properties once DialogResult is true. The constructor creates both entity contexts and
 * SQL connections and restores the saved layout. Window_Loaded selects the database from TipoBD,
 * and Initialize fills the filter lists and runs a first search. Each filter handler calls
 * SearchVehicles, which runs Search to rebuild a models/versions DataSet bound to the grid. Plate
 * searches prefill the filters and put SearchVehicles into a loop that reshapes the description
 * until the result narrows. Separately, plate and VIN edits are checked against the oltre3d
 * archive so an existing vehicle can be returned instead through VeiCod.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using VehiclesDatabaseModel;
using WandModel;

namespace WandView
{
    public partial class VehicleBrowserWindow : System.Windows.Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Values for TipoBD. Window_Loaded picks Quattroruote only for TipoBDQuattroruote and
        /// Drarotec for every other value.
        /// </summary>
        public static byte TipoBDDrarotec = 0;
        public static byte TipoBDQuattroruote = 1;
        public static byte TipoBDEurotax = 2;
        private const string NON_DISPONIBILE = "n/d";

        /// <summary>
        /// Maps fuel codes returned by the plate API (trimmed, in versione.alimentazione) to
        /// TipoAlimentazione.Id values. Several codes share one id, for example "B" and "BE" both
        /// give 1. Only searchByTargaButton_Click reads it. A code that is missing from the map
        /// leaves the fuel filter unset.
        /// </summary>
        private static readonly Dictionary<string, int> AlimentazioneMap = new Dictionary<string, int>()
        {
            { "B", 1 },
            { "BE", 1 },
            { "BG", 5 },
            { "BM", 6 },
            { "D", 2 },
            { "E", 3 },
            { "EX", 4 },
            { "IB", 4 },
            { "ID", 4 },
            { "M", 6 },
            { "MB", 4 },
            { "MD", 4 },
            { "PB", 4 },
            { "PD", 4 }
        };

        /// <summary>
        /// Written only through the sentinelId setter, then sent as a string to
        /// GetVersioniTargaAsync with _apiKey.
        /// </summary>
        private int _sentinelId;

        private string _apiKey;

        /// <summary>
        /// A new ApiBancadatiClient is built from this endpoint on every plate-search click.
        /// _apiBancadatiTargaSearchTimeoutSec is passed through to that call unchanged.
        /// </summary>
        private string _apiBancadatiEndpoint;
        private short _apiBancadatiTargaSearchTimeoutSec;

        /// <summary>
        /// The last plate-API reply. getSelectedData reads resultVersioneTarga for the VIN,
        /// registration date, engine code and last inspection date. It is cleared at the start of
        /// every plate search.
        /// </summary>
        private BancaDatiWebApi.VersioniTargaResponse versioniTargaResponse;
        private BancaDatiWebApi.ResultVersioneTarga resultVersioneTarga;

        /// <summary>
        /// bancadati and connection always point at one member of the Drarotec/Quattroruote pairs,
        /// switched together by SetBancadatiDrarotec/SetBancadatiQuattroruote. Search runs raw SQL
        /// on connection, while the filter lists come from bancadati, so both must refer to the
        /// same database.
        /// </summary>
        private VehiclesDatabaseEntities bancadatiDrarotec;
        private VehiclesDatabaseEntities bancadatiQuattroruote;
        private VehiclesDatabaseEntities bancadati;
        private SqlConnection connectionDrarotec;
        private SqlConnection connectionQuattroruote;
        private SqlConnection connection;

        /// <summary>
        /// One list of check wrappers per filter group. The PropertyChanged handlers keep at most
        /// one item Checked per list and store it in the matching *Checked field below, or null
        /// when none is checked. Search reads those fields.
        /// </summary>
        private List<TipoVeicoloCheck> tipiVeicoli = new List<TipoVeicoloCheck>();
        private List<MarcaCheck> marche = new List<MarcaCheck>();
        private List<GenereVeicoloCheck> generiVeicoli = new List<GenereVeicoloCheck>();
        private List<TipoAlimentazioneCheck> tipiAlimentazione = new List<TipoAlimentazioneCheck>();
        private TipoVeicoloCheck tipoVeicoloChecked = null;
        private MarcaCheck marcaChecked = null;
        private GenereVeicoloCheck genereVeicoloChecked = null;
        private TipoAlimentazioneCheck tipoAlimentazioneChecked = null;

        /// <summary>
        /// Context for the archive of existing vehicles (Veicoli with their Cliente). The plate and
        /// VIN archive checks query it.
        /// </summary>
        private WandEfEntities oltre3d;
        private SqlConnection oltre3dConnection;

        /// <summary>
        /// Rebuilt on every Search. _modelli is the grid source. _versioni holds its child rows,
        /// linked through the "modelli_versioni" relation on mod_cod.
        /// </summary>
        private DataSet _dataSet;
        private DataTable _modelli;
        private List<int> idsModelLoadedVersions;
        private DataTable _versioni;

        /// <summary>
        /// True while filters are being reset in code. SearchVehicles and several Unchecked
        /// handlers return early while it is set, so clearing many controls does not start one
        /// search per change.
        /// </summary>
        private bool ClearingFilters;

        /// <summary>
        /// Base folder for model images, set from the per-database config value whenever the
        /// database is switched.
        /// </summary>
        private string NewWusDirPath;
        private string NewWusDirPathDrarotec;
        private string NewWusDirPathQuattroruote;
        private int CurrentBancaDati;

        /// <summary>
        /// Read from the VisualizzaAltraBancaDati app setting in the constructor.
        /// </summary>
        private bool _ShowingBancadatiSelection;

        /// <summary>
        /// State carried across the passes of the SearchVehicles loop: first-search flag, keyword
        /// mode, best result so far and exit flags.
        /// </summary>
        private SearchParams m_SearchParams = new SearchParams();

        private bool m_IsEnabledRicVeiByTarga = true;
        /// <summary>
        /// Raises PropertyChanged only when the value really changes, so XAML bindings on it
        /// refresh without redundant notifications.
        /// </summary>
        public bool IsEnabledRicVeiByTarga
        {
            get { return m_IsEnabledRicVeiByTarga; }
            set
            {
                if (m_IsEnabledRicVeiByTarga != value)
                {
                    m_IsEnabledRicVeiByTarga = value;
                    OnPropertyChanged("IsEnabledRicVeiByTarga");
                }
            }
        }

        /// <summary>
        /// Starts true and becomes false only when the user picks an existing archive vehicle in
        /// targaTelaioWarningLabel_MouseDown. In that case VeiCod identifies it and the version
        /// outputs keep their defaults.
        /// </summary>
        private bool _NewVehicle;

        /// <summary>
        /// Write-only configuration for the plate API, to be set by the caller before the dialog is
        /// shown.
        /// </summary>
        public int sentinelId
        {
            set { _sentinelId = value; }
        }

        public string apiKey
        {
            set { _apiKey = value; }
        }

        public string apiBancadatiEndpoint
        {
            set { _apiBancadatiEndpoint = value; }
        }

        public short ApiBancadatiTargaSearchTimeoutSec
        {
            set { _apiBancadatiTargaSearchTimeoutSec = value; }
        }

        public DataTable Modelli
        {
            get { return this._modelli; }
        }

        public bool ShowingBancadatiSelection
        {
            get { return _ShowingBancadatiSelection; }
            set { _ShowingBancadatiSelection = value; }
        }

        private string veiCod;
        public string VeiCod
        {
            get { return veiCod; }
            set { veiCod = value; }
        }

        public bool NewVehicle
        {
            get { return _NewVehicle; }
        }

        /// <summary>
        /// ModCodice, VerCodice, VerCod, Description and TipVeiCod are outputs filled by
        /// getSelectedData from the chosen version row and its parent model row. They stay empty or
        /// zero if the dialog closes without a version being chosen.
        /// </summary>
        private string modCodice;
        public string ModCodice
        {
            get { return modCodice; }
        }


        private string verCodice;
        public string VerCodice
        {
            get { return verCodice; }
        }


        private long verCod;
        public long VerCod
        {
            get { return verCod; }
        }

        private string description;
        public string Description
        {
            get { return description; }
        }

        /// <summary>
        /// Read by Window_Loaded to pick the database, and overwritten on every switch, so after
        /// the dialog closes it names the database the chosen version came from.
        /// </summary>
        private byte tipoBD;
        public byte TipoBD
        {
            get { return tipoBD; }
            set { tipoBD = value; }
        }

        private long tipVeiCod;
        public long TipVeiCod
        {
            get { return tipVeiCod; }
        }

        /// <summary>
        /// Targa, Telaio and Immatricolazione work both ways. Initialize copies them into the input
        /// controls, and getSelectedData replaces them with the normalized plate and the final VIN
        /// and date.
        /// </summary>
        private string targa = "";
        public string Targa
        {
            get { return targa; }
            set { targa = value; }
        }

        private string telaio = "";
        public string Telaio
        {
            get { return telaio; }
            set { telaio = value; }
        }

        private DateTime? immatricolazione;
        public DateTime? Immatricolazione
        {
            get { return immatricolazione; }
            set { immatricolazione = value; }
        }

        /// <summary>
        /// Compagnia and ScadPolizza are set only by the plate searches, and only when the reply
        /// carries insurance data.
        /// </summary>
        private string compagnia = "";
        public string Compagnia
        {
            get { return compagnia; }
            set { compagnia = value; }
        }

        private DateTime? scadPolizza;
        public DateTime? ScadPolizza
        {
            get { return scadPolizza; }
            set { scadPolizza = value; }
        }

        /// <summary>
        /// numeroMotore and dataUltimaRevisione are filled by getSelectedData, and only when a
        /// plate-API result is present.
        /// </summary>
        private string _numeroMotore;
        public string numeroMotore
        {
            get { return _numeroMotore; }
            set { _numeroMotore = value; }
        }

        private DateTime? _dataUltimaRevisione;
        public DateTime? dataUltimaRevisione
        {
            get { return _dataUltimaRevisione; }
            set { _dataUltimaRevisione = value; }
        }

        /// <summary>
        /// The on/off state of each filter group, bound to the toggle check boxes. SaveSettings
        /// stores each flag as a string, and LoadSettings reads it back with Convert.ToBoolean.
        /// </summary>
        private FiltriRicercaBancaDati m_FiltriRicercaBancaDati = new FiltriRicercaBancaDati();
        public FiltriRicercaBancaDati FiltriRicercaBancaDati
        {
            get { return m_FiltriRicercaBancaDati; }
            set { m_FiltriRicercaBancaDati = value; }
        }

        /// <summary>
        /// Version ids returned by the plate API. When the list is not empty, Search restricts
        /// versions to ver_cod IN this list, and getSelectedData takes the VIN and date from the
        /// API result instead of the text boxes. ResetAllFilters() without arguments empties it.
        /// </summary>
        private List<int> filtroListaVersioni { get; set; } = new List<int>();
        /// <summary>
        /// Comma-joined ids for the SQL IN list. For example, [12, 7, 40] gives "12,7,40", and an
        /// empty list gives an empty string. Search only uses it when the list has items, so it
        /// never produces "IN ()".
        /// </summary>
        private string filtroListaVersioniSql
        {
            get
            {
                if (filtroListaVersioni.Count == 0)
                {
                    return string.Empty;
                }

                StringBuilder sBuilder = new StringBuilder();
                foreach (int intVersioniId in filtroListaVersioni)
                {
                    if (sBuilder.Length > 0)
                    {
                        sBuilder.Append(",");
                    }
                    sBuilder.Append(intVersioniId);
                }
                return sBuilder.ToString();
            }
        }

        private ResultRicercaBancaDati m_ResultRicercaBancaDati = new ResultRicercaBancaDati();
        public ResultRicercaBancaDati ResultRicercaBancaDati
        {
            get { return m_ResultRicercaBancaDati; }
            set { m_ResultRicercaBancaDati = value; }
        }

        /// <summary>
        /// The four range flags record typing since the box last lost focus, and LostFocus searches
        /// only when its flag is set. The plate and VIN flags let the information popups open
        /// automatically once per edit instead of on every refresh.
        /// </summary>
        private bool cubicFromTextBoxTextChanged;
        private bool cubicToTextBoxTextChanged;
        private bool powerFromTextBoxTextChanged;
        private bool powerToTextBoxTextChanged;
        private bool targaTextBoxChanged;
        private bool telaioTextBoxChanged;

        /// <summary>
        /// Delays the model image popup by one second after the pointer enters a model row.
        /// resultGrid_DataRowMouseLeave stops it so a pending tick cannot open the popup
        /// afterwards.
        /// </summary>
        private DispatcherTimer modelImagePopupWindowTimer;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The EF contexts are created first, because both SqlConnections take their strings from
        /// them. The Drarotec pair is the default until Window_Loaded applies TipoBD.
        /// </summary>
        public VehicleBrowserWindow()
        {
            this.bancadatiDrarotec = new VehiclesDatabaseEntities();
            this.bancadatiQuattroruote = new VehiclesDatabaseEntities("VehiclesDatabaseEntitiesQuattroruote");
            this.bancadati = this.bancadatiDrarotec;
            this.connectionDrarotec = new SqlConnection(this.bancadatiDrarotec.Database.Connection.ConnectionString);
            this.connectionQuattroruote = new SqlConnection(this.bancadatiQuattroruote.Database.Connection.ConnectionString);
            this.connection = this.connectionDrarotec;
            this.oltre3d = new WandEfEntities();
            this.oltre3dConnection = new SqlConnection(this.oltre3d.Database.Connection.ConnectionString);

            // The Xceed license keys are assigned before InitializeComponent builds the Xceed
            // controls declared in the XAML.
            Xceed.Wpf.DataGrid.Licenser.LicenseKey = "XCEED-DATAGRID-LICENSE-KEY";
            Xceed.Wpf.Toolkit.Licenser.LicenseKey = "XCEED-TOOLKIT-LICENSE-KEY";

            // Convert.ToBoolean maps a missing (null) setting to false. Any text other than a
            // boolean literal throws FormatException here.
            this._ShowingBancadatiSelection = Convert.ToBoolean(ConfigurationManager.AppSettings["VisualizzaAltraBancaDati"]);

            // Output defaults, so a caller reading the properties after a cancelled dialog gets
            // empty strings and zeros.
            this._NewVehicle = true;
            this.veiCod = "";
            this.modCodice = "";
            this.verCodice = "";
            this.verCod = 0;
            this.description = "";
            this.tipoBD = VehicleBrowserWindow.TipoBDDrarotec;
            this.tipVeiCod = 0;
            this.targa = "";
            this.telaio = "";
            this.compagnia = "";
            this.ClearingFilters = false;

            this.m_SearchParams.Init(null);

            this.NewWusDirPathDrarotec = ConfigurationManager.AppSettings["NewWusDirPathDrarotec"];
            this.NewWusDirPathQuattroruote = ConfigurationManager.AppSettings["NewWusDirPathQuattroruote"];

            // La chiamata è richiesta dalla finestra di progettazione.
            this.InitializeComponent();

            // Makes the window itself the binding source, so the XAML can bind to
            // FiltriRicercaBancaDati, ResultRicercaBancaDati and IsEnabledRicVeiByTarga.
            this.DataContext = this;
            // Attached in code after InitializeComponent, so any Checked raised while the XAML
            // loads does not reach them. Each later check switches the database and runs
            // Initialize again.
            bancadatiDrarotecRadioButton.Checked += bancadatiDrarotecRadioButton_Checked;
            bancadatQuattroruoteRadioButton.Checked += bancadatQuattroruoteRadioButton_Checked;

            this.modelImagePopupWindowTimer = new DispatcherTimer();
            this.modelImagePopupWindowTimer.Interval = new TimeSpan(0, 0, 0, 1, 0);
            this.modelImagePopupWindowTimer.Tick += this.OnModelImagePopupWindowTimerElapsed;

            // Both information icons stay hidden until SearchVeicolo or SearchVehicles finds
            // something to report.
            this.iconInformation.Visibility = Visibility.Hidden;
            this.telaioIconInformation.Visibility = Visibility.Hidden;

            // Runs last because it writes to the grid, the expanders and the check boxes that
            // InitializeComponent created.
            this.LoadSettings();
        }

        protected void OnPropertyChanged(string strPropName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(strPropName));
        }

        /// <summary>
        /// Restores grid layout, window bounds, expander states, the two option check boxes and the
        /// filter toggles from the user settings. The toggles are stored as strings and converted
        /// back with Convert.ToBoolean.
        /// </summary>
        private void LoadSettings()
        {
            // The grid layout is applied only when one has been saved before. On a first run the
            // grid keeps its XAML layout.
            if (Properties.VehicleBrowserWindowSettings.Default.resultGridSettings != null)
            {
                this.resultGrid.LoadUserSettings(Properties.VehicleBrowserWindowSettings.Default.resultGridSettings, Xceed.Wpf.DataGrid.Settings.UserSettings.All);
            }
            this.Top = Properties.VehicleBrowserWindowSettings.Default.WindowTop;
            this.Left = Properties.VehicleBrowserWindowSettings.Default.WindowLeft;
            this.Height = Properties.VehicleBrowserWindowSettings.Default.WindowHeight;
            this.Width = Properties.VehicleBrowserWindowSettings.Default.WindowWidth;
            if (Properties.VehicleBrowserWindowSettings.Default.WindowMaximized)
            {
                this.WindowState = WindowState.Maximized;
            }
            this.tipiVeicoliExpander.IsExpanded = Properties.VehicleBrowserWindowSettings.Default.tipiVeicoliExpanderIsExpanded;
            this.marcheExpander.IsExpanded = Properties.VehicleBrowserWindowSettings.Default.marcheExpanderIsExpanded;
            this.tipiCarrozzerieExpander.IsExpanded = Properties.VehicleBrowserWindowSettings.Default.tipiCarrozzerieExpanderIsExpanded;
            this.tipiAlimentazioneExpander.IsExpanded = Properties.VehicleBrowserWindowSettings.Default.tipiAlimentazioneExpanderIsExpanded;
            this.cilindrataExpander.IsExpanded = Properties.VehicleBrowserWindowSettings.Default.cilindrataExpanderIsExpanded;
            this.potenzaExpander.IsExpanded = Properties.VehicleBrowserWindowSettings.Default.potenzaExpanderIsExpanded;
            this.numeroPorteExpander.IsExpanded = Properties.VehicleBrowserWindowSettings.Default.numeroPorteExpanderIsExpanded;
            this.immediateVehicleSearchCheckBox.IsChecked = Properties.VehicleBrowserWindowSettings.Default.immediateVehicleSearchCheckBoxIsChecked;
            this.incompeteTelaioSearchCheckBox.IsChecked = Properties.VehicleBrowserWindowSettings.Default.incompeteTelaioSearchCheckBoxIsChecked;
            this.FiltriRicercaBancaDati.IsFiltroDescrChecked = Convert.ToBoolean(Properties.VehicleBrowserWindowSettings.Default.IsFiltroDescrChecked);
            this.FiltriRicercaBancaDati.IsFiltroTelaioChecked = Convert.ToBoolean(Properties.VehicleBrowserWindowSettings.Default.IsFiltroTelaioChecked);
            this.FiltriRicercaBancaDati.IsFiltroDtImmatChecked = Convert.ToBoolean(Properties.VehicleBrowserWindowSettings.Default.IsFiltroDtImmatChecked);
            this.FiltriRicercaBancaDati.IsFiltroAlimentazioneChecked = Convert.ToBoolean(Properties.VehicleBrowserWindowSettings.Default.IsFiltroAlimentazioneChecked);
            this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked = Convert.ToBoolean(Properties.VehicleBrowserWindowSettings.Default.IsFiltroCilindrataChecked);
            this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked = Convert.ToBoolean(Properties.VehicleBrowserWindowSettings.Default.IsFiltroPotenzaChecked);
        }

        #region Gestione eventi finestra

        /// <summary>
        /// The caller sets TipoBD before showing the dialog. Any value except Quattroruote selects
        /// Drarotec. OK stays disabled until a version row is selected.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.tipoBD == VehicleBrowserWindow.TipoBDQuattroruote)
                {
                    this.SetBancadatiQuattroruote();
                }
                else
                {
                    this.SetBancadatiDrarotec();
                }
                this.Initialize();
                okButton.IsEnabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile inizializzare la finestra", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here("", "", 0)), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Only configuration errors are turned into a warning. Any other exception from
        /// SaveSettings propagates out of the Closing handler.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                this.SaveSettings();
            }
            catch (ConfigurationErrorsException ex)
            {
                MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile salvare le impostazioni della finestra", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here("", "", 0)), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void SaveSettings()
        {
            // The repository is created on the first save, since LoadSettings skips the grid when
            // none exists.
            if (Properties.VehicleBrowserWindowSettings.Default.resultGridSettings == null)
            {
                Properties.VehicleBrowserWindowSettings.Default.resultGridSettings = new Xceed.Wpf.DataGrid.Settings.SettingsRepository();
            }
            this.resultGrid.SaveUserSettings(Properties.VehicleBrowserWindowSettings.Default.resultGridSettings, Xceed.Wpf.DataGrid.Settings.UserSettings.All);
            // While maximized, RestoreBounds holds the normal-size bounds. Saving those lets
            // LoadSettings restore a sensible normal size and then maximize again through
            // WindowMaximized.
            if (this.WindowState == WindowState.Maximized)
            {
                Properties.VehicleBrowserWindowSettings.Default.WindowTop = this.RestoreBounds.Top;
                Properties.VehicleBrowserWindowSettings.Default.WindowTop = this.RestoreBounds.Top;
                Properties.VehicleBrowserWindowSettings.Default.WindowLeft = this.RestoreBounds.Left;
                Properties.VehicleBrowserWindowSettings.Default.WindowHeight = this.RestoreBounds.Height;
                Properties.VehicleBrowserWindowSettings.Default.WindowWidth = this.RestoreBounds.Width;
                Properties.VehicleBrowserWindowSettings.Default.WindowMaximized = true;
            }
            else
            {
                Properties.VehicleBrowserWindowSettings.Default.WindowTop = this.Top;
                Properties.VehicleBrowserWindowSettings.Default.WindowLeft = this.Left;
                Properties.VehicleBrowserWindowSettings.Default.WindowHeight = this.Height;
                Properties.VehicleBrowserWindowSettings.Default.WindowWidth = this.Width;
                Properties.VehicleBrowserWindowSettings.Default.WindowMaximized = false;
            }
            Properties.VehicleBrowserWindowSettings.Default.tipiVeicoliExpanderIsExpanded = this.tipiVeicoliExpander.IsExpanded;
            Properties.VehicleBrowserWindowSettings.Default.marcheExpanderIsExpanded = this.marcheExpander.IsExpanded;
            Properties.VehicleBrowserWindowSettings.Default.tipiCarrozzerieExpanderIsExpanded = this.tipiCarrozzerieExpander.IsExpanded;
            Properties.VehicleBrowserWindowSettings.Default.tipiAlimentazioneExpanderIsExpanded = this.tipiAlimentazioneExpander.IsExpanded;
            Properties.VehicleBrowserWindowSettings.Default.cilindrataExpanderIsExpanded = this.cilindrataExpander.IsExpanded;
            Properties.VehicleBrowserWindowSettings.Default.potenzaExpanderIsExpanded = this.potenzaExpander.IsExpanded;
            Properties.VehicleBrowserWindowSettings.Default.numeroPorteExpanderIsExpanded = this.numeroPorteExpander.IsExpanded;
            // GetValueOrDefault stores an indeterminate (null) check state as false.
            Properties.VehicleBrowserWindowSettings.Default.immediateVehicleSearchCheckBoxIsChecked = this.immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault();
            Properties.VehicleBrowserWindowSettings.Default.incompeteTelaioSearchCheckBoxIsChecked = this.incompeteTelaioSearchCheckBox.IsChecked.GetValueOrDefault();
            // Stored as strings to match the Convert.ToBoolean reads in LoadSettings.
            Properties.VehicleBrowserWindowSettings.Default.IsFiltroDescrChecked = this.FiltriRicercaBancaDati.IsFiltroDescrChecked.ToString();
            Properties.VehicleBrowserWindowSettings.Default.IsFiltroTelaioChecked = this.FiltriRicercaBancaDati.IsFiltroTelaioChecked.ToString();
            Properties.VehicleBrowserWindowSettings.Default.IsFiltroDtImmatChecked = this.FiltriRicercaBancaDati.IsFiltroDtImmatChecked.ToString();
            Properties.VehicleBrowserWindowSettings.Default.IsFiltroAlimentazioneChecked = this.FiltriRicercaBancaDati.IsFiltroAlimentazioneChecked.ToString();
            Properties.VehicleBrowserWindowSettings.Default.IsFiltroCilindrataChecked = this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked.ToString();
            Properties.VehicleBrowserWindowSettings.Default.IsFiltroPotenzaChecked = this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked.ToString();
            Properties.VehicleBrowserWindowSettings.Default.Save();
        }

        /// <summary>
        /// Rebuilds the four filter lists from the current bancadati, wrapping each entity in a
        /// check item whose PropertyChanged enforces single selection. Vehicle types and brands are
        /// sorted by description, and only brands with at least one model are listed. Initialize
        /// calls it between detaching and reattaching the view sources.
        /// </summary>
        private void LoadSearchParameterLists()
        {
            this.tipiVeicoli.Clear();
            foreach (TipoVeicolo tipoVeicolo in this.bancadati.TipiVeicoli.OrderBy(t => t.Descrizione).ToList())
            {
                TipoVeicoloCheck tipoVeicoloCheck = new TipoVeicoloCheck(tipoVeicolo);
                tipoVeicoloCheck.PropertyChanged += tipoVeicoloCheckedPropertyChanged;
                this.tipiVeicoli.Add(tipoVeicoloCheck);
            }

            this.marche.Clear();
            foreach (Marca marca in this.bancadati.marche.Where(m => m.Modelli.Any()).OrderBy(m => m.Descrizione).ToList())
            {
                MarcaCheck marcaCheck = new MarcaCheck(marca);
                marcaCheck.PropertyChanged += marcaCheckedPropertyChanged;
                this.marche.Add(marcaCheck);
            }

            this.generiVeicoli.Clear();
            foreach (GenereVeicolo genereVeicolo in this.bancadati.GeneriVeicoli.ToList())
            {
                GenereVeicoloCheck genereVeicoloCheck = new GenereVeicoloCheck(genereVeicolo);
                genereVeicoloCheck.PropertyChanged += genereVeicoloCheckedPropertyChanged;
                this.generiVeicoli.Add(genereVeicoloCheck);
            }

            this.tipiAlimentazione.Clear();
            foreach (TipoAlimentazione tipoAlimentazione in this.bancadati.TipiAlimentazione.ToList())
            {
                TipoAlimentazioneCheck tipoAlimentazioneCheck = new TipoAlimentazioneCheck(tipoAlimentazione);
                tipoAlimentazioneCheck.PropertyChanged += tipoAlimentazioneCheckedPropertyChanged;
                this.tipiAlimentazione.Add(tipoAlimentazioneCheck);
            }
        }

        #endregion

        #region Gestione eventi checkbox tipi/marche/carrozzerie/alimentazione

        /// <summary>
        /// Makes the vehicle-type list behave like radio buttons. Setting another item's Checked to
        /// false re-enters this handler for that item, which sets tipoVeicoloChecked to null. The
        /// field is therefore assigned after the loop, so it ends up holding the newly checked
        /// item. The handler reacts to any property change and only inspects Checked.
        /// </summary>
        private void tipoVeicoloCheckedPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            TipoVeicoloCheck tipoVeicoloChecked = (TipoVeicoloCheck)sender;
            if (tipoVeicoloChecked.Checked)
            {
                foreach (TipoVeicoloCheck tv in this.tipiVeicoli)
                {
                    if (tv != tipoVeicoloChecked)
                    {
                        if (tv.Checked) tv.Checked = false;
                    }
                }
                this.tipoVeicoloChecked = tipoVeicoloChecked;
            }
            else
            {
                this.tipoVeicoloChecked = null;
            }
        }
        /// <summary>
        /// Same single-selection rule for brands. Unchecking the others re-enters this handler and
        /// nulls marcaChecked, and the assignment after the loop restores the new selection.
        /// </summary>
        private void marcaCheckedPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MarcaCheck marcaChecked = (MarcaCheck)sender;
            if (marcaChecked.Checked)
            {
                foreach (MarcaCheck ma in this.marche)
                {
                    if (ma != marcaChecked)
                    {
                        if (ma.Checked) ma.Checked = false;
                    }
                }
                this.marcaChecked = marcaChecked;
            }
            else
            {
                this.marcaChecked = null;
            }
        }
        /// <summary>
        /// Same rule for body types. The field is reassigned on every pass of the loop, so the
        /// nested call that nulls it while unchecking another item is always followed by a
        /// reassignment to the sender.
        /// </summary>
        private void genereVeicoloCheckedPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            GenereVeicoloCheck genereVeicoloChecked = (GenereVeicoloCheck)sender;
            if (genereVeicoloChecked.Checked)
            {
                foreach (GenereVeicoloCheck gv in this.generiVeicoli)
                {
                    if (gv != genereVeicoloChecked)
                    {
                        if (gv.Checked) gv.Checked = false;
                    }
                    this.genereVeicoloChecked = genereVeicoloChecked;
                }
            }
            else
            {
                this.genereVeicoloChecked = null;
            }
        }

        /// <summary>
        /// Same rule for fuel types. The nested unchecks null tipoAlimentazioneChecked, and the
        /// assignment after the loop sets it to the sender.
        /// </summary>
        private void tipoAlimentazioneCheckedPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            TipoAlimentazioneCheck tipoAlimentazioneChecked = (TipoAlimentazioneCheck)sender;
            if (tipoAlimentazioneChecked.Checked)
            {
                foreach (TipoAlimentazioneCheck ta in this.tipiAlimentazione)
                {
                    if (ta != tipoAlimentazioneChecked)
                    {
                        if (ta.Checked) ta.Checked = false;
                    }
                }
                this.tipoAlimentazioneChecked = tipoAlimentazioneChecked;
            }
            else
            {
                this.tipoAlimentazioneChecked = null;
            }
        }


        /// <summary>
        /// Builds two SQL queries that share one FROM text and one WHERE text. The models query is
        /// joined to brands with a mod_ha_3d flag (1 when any of the model's versions has a row in
        /// file3d_x_versioni). The versions query carries fuel, body and a ver_ha_3d flag. Because
        /// the models query filters mod_cod through the same FROM/WHERE, it lists only models that
        /// have at least one matching version. Both results go into a fresh DataSet linked by
        /// mod_cod.
        /// </summary>
        private void Search()
        {
            StringBuilder modelliSql = new StringBuilder(@"
SELECT * FROM modelli 
	INNER JOIN marche 
		ON marche.mar_cod = modelli.mar_cod 
	INNER JOIN (	SELECT modelli.mod_cod mod_cod_3d
						, CASE WHEN subquerymodelli3d.mod_cod IS NULL 
							THEN 0 
							ELSE 1 
						END mod_ha_3d 
						FROM modelli 
						LEFT JOIN	(	SELECT DISTINCT mod_cod 
											FROM versioni 
											INNER JOIN file3d_x_versioni 
												ON versioni.ver_cod = file3d_x_versioni.ver_cod
										) subquerymodelli3d 
							ON modelli.mod_cod = subquerymodelli3d.mod_cod
				) subquerymodelli3d 
		ON mod_cod = mod_cod_3d");
            StringBuilder versioniSql = new StringBuilder();
            // The versions select list. pattern_length is appended only when the VIN branch joins
            // search_vins, which is the only source of that column.
            StringBuilder strWhereVersioni3d = new StringBuilder(@"
SELECT versioni.ver_cod, ver_codice, ver_descr, ver_data_vendita_da, ver_data_vendita_a, ver_cilindrata, ver_potenza_cv, ver_potenza_kw, ver_nporte, mod_cod, tipalim_nome, genvei_descr, ver_ha_3d");
            StringBuilder strFromVersioni = new StringBuilder(@"
							FROM versioni_ex versioni 
							LEFT JOIN tipi_alimentazione 
								ON versioni.tipalim_id = tipi_alimentazione.tipalim_id 
							LEFT JOIN generi_veicoli 
								ON versioni.genvei_cod = generi_veicoli.genvei_cod 
							INNER JOIN	(	SELECT	versioni.ver_cod ver_cod_3d
													, CASE WHEN file3d_x_versioni.ver_cod IS NULL 
														THEN 0 
														ELSE 1 
													END ver_ha_3d 
												FROM versioni 
												LEFT JOIN file3d_x_versioni 
													ON versioni.ver_cod = file3d_x_versioni.ver_cod
										) subqueryversioni3d 
								ON ver_cod = ver_cod_3d");
            // Every filter below opens with "WHERE" when this builder is still empty and "AND"
            // otherwise. For example, brand 5 plus three doors gives "WHERE mar_cod = 5 AND
            // ver_nporte = 3".
            StringBuilder strWhereVersioniFiltri = new StringBuilder();
            // The VIN and description values are passed as parameters. Each one is added to both
            // commands, because both SQL texts contain the same conditions.
            Dictionary<string, object> sqlParameters = new Dictionary<string, object>();

            // Telaio
            if (this.FiltriRicercaBancaDati.IsFiltroTelaioChecked)
            {
                // Only spaces are trimmed, and the "n/d" placeholder counts as no VIN. The
                // search_vins join is added only for VINs of at least 15 characters, or when
                // incomplete-VIN search is checked. For example, a 10-character VIN with the box
                // unchecked adds no VIN condition. The join is INNER, so versions it does not
                // return are dropped.
                string sTelaioBlankTrimmed = this.telaioTextBox.Text.Trim(' ');
                if (sTelaioBlankTrimmed.Length > 0 && sTelaioBlankTrimmed != NON_DISPONIBILE)
                {
                    if (sTelaioBlankTrimmed.Length >= 15 || incompeteTelaioSearchCheckBox.IsChecked == true)
                    {
                        strWhereVersioni3d.Append(", pattern_length");
                        sqlParameters["@telaio"] = sTelaioBlankTrimmed;
                        strFromVersioni.Append(@"
							INNER JOIN search_vins(@telaio, DEFAULT) search_vins 
								ON versioni.ver_cod = search_vins.ver_cod");
                    }
                }
            }

            // Tipo veicolo
            if (this.tipoVeicoloChecked != null)
            {
                // The type, brand, body and fuel ids and the door count are numbers taken from
                // loaded entities or local values, and are written straight into the SQL text.
                strWhereVersioniFiltri.AppendFormat(@"
							{0}		versioni.tipvei_cod = {1}", strWhereVersioniFiltri.Length == 0 ? "WHERE" : "AND", this.tipoVeicoloChecked.TipoVeicolo.Cod);
            }

            // Marca
            if (this.marcaChecked != null)
            {
                strWhereVersioniFiltri.AppendFormat(@"
							{0}		mar_cod = {1}", strWhereVersioniFiltri.Length == 0 ? "WHERE" : "AND", this.marcaChecked.Marca.MarCod);
            }

            // Alimentazione
            if (this.FiltriRicercaBancaDati.IsFiltroAlimentazioneChecked && this.tipoAlimentazioneChecked != null)
            {
                // Versions with no fuel recorded (NULL tipalim_id) are kept alongside those
                // matching the chosen fuel.
                strWhereVersioniFiltri.AppendFormat(@"
							{0}		(	versioni.tipalim_id = {1} 
									OR	versioni.tipalim_id IS NULL)", strWhereVersioniFiltri.Length == 0 ? "WHERE" : "AND", this.tipoAlimentazioneChecked.TipoAlimentazione.Id);
            }

            // Genere veicolo
            if (this.genereVeicoloChecked != null)
            {
                strWhereVersioniFiltri.AppendFormat(@"
							{0}		versioni.genvei_cod = {1}", strWhereVersioniFiltri.Length == 0 ? "WHERE" : "AND", this.genereVeicoloChecked.GenereVeicolo.Cod);
            }

            // Filtro cilindrata
            if (this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked)
            {
                // A range condition is added only when a thumb has moved off the slider's limits,
                // and both bounds are rounded to int. For example, 974.6–1025.4 gives
                // ver_cilindrata >= 975 AND <= 1025.
                if (this.cilindrataRangeSlider.LowerValue != this.cilindrataRangeSlider.Minimum || this.cilindrataRangeSlider.HigherValue != this.cilindrataRangeSlider.Maximum)
                {
                    strWhereVersioniFiltri.AppendFormat(@"
							{0}		ver_cilindrata >= {1} 
							AND		ver_cilindrata <= {2}", strWhereVersioniFiltri.Length == 0 ? "WHERE" : "AND", (int)Math.Round(this.cilindrataRangeSlider.LowerValue), (int)Math.Round(this.cilindrataRangeSlider.HigherValue));
                }
            }

            // Filtro potenza
            if (this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked)
            {
                // Same rule for power, compared against ver_potenza_kw.
                if (this.potenzaRangeSlider.LowerValue != this.potenzaRangeSlider.Minimum || this.potenzaRangeSlider.HigherValue != this.potenzaRangeSlider.Maximum)
                {
                    strWhereVersioniFiltri.AppendFormat(@"
							{0}		ver_potenza_kw >= {1} 
							AND		ver_potenza_kw <= {2}", strWhereVersioniFiltri.Length == 0 ? "WHERE" : "AND", (int)Math.Round(this.potenzaRangeSlider.LowerValue), (int)Math.Round(this.potenzaRangeSlider.HigherValue));
                }
            }

            // Numero porte
            int numeroPorte = 0;
            // The first checked box among 2, 3, 4 and 5 wins. The click handlers keep at most one
            // checked. A value of 0 means no door condition.
            if (numeroPorteCheckBox2.IsChecked == true)
            {
                numeroPorte = 2;
            }
            else if (numeroPorteCheckBox3.IsChecked == true)
            {
                numeroPorte = 3;
            }
            else if (numeroPorteCheckBox4.IsChecked == true)
            {
                numeroPorte = 4;
            }
            else if (numeroPorteCheckBox5.IsChecked == true)
            {
                numeroPorte = 5;
            }
            if (numeroPorte > 0) strWhereVersioniFiltri.AppendFormat(@"
						{0}		ver_nporte = {1}", strWhereVersioniFiltri.Length == 0 ? "WHERE" : "AND", numeroPorte);

            if (this.FiltriRicercaBancaDati.IsFiltroDtImmatChecked)
            {
                if (this.dataImmatricolazioneDateTimePicker.Value.HasValue)
                {
                    // The window runs from six months before to one month after the picked date. A
                    // version matches when either end falls inside its
                    // immatricolazione_da..immatricolazione_a span. For example, 10 March 2015
                    // gives the literals '20140910' and '20150410'. The condition is added when at
                    // least one end passes OutOfRangeSqlDatetime.
                    DateTime dataMinImmatricolazione = this.dataImmatricolazioneDateTimePicker.Value.Value;
                    dataMinImmatricolazione = dataMinImmatricolazione.AddMonths(-6);
                    DateTime dataMaxImmatricolazione = this.dataImmatricolazioneDateTimePicker.Value.Value;
                    dataMaxImmatricolazione = dataMaxImmatricolazione.AddMonths(1);
                    if (!OutOfRangeSqlDatetime(dataMinImmatricolazione) || !OutOfRangeSqlDatetime(dataMaxImmatricolazione))
                    {
                        strWhereVersioniFiltri.AppendFormat(@"
							{0}	(	(	immatricolazione_da <= '{1}' 
									AND	immatricolazione_a  >= '{1}')
								OR	(	immatricolazione_da <= '{2}' 
									AND	immatricolazione_a  >= '{2}'))", strWhereVersioniFiltri.Length == 0 ? "WHERE" : "AND", string.Format("{0:yyyyMMdd}", dataMinImmatricolazione), string.Format("{0:yyyyMMdd}", dataMaxImmatricolazione));
                    }
                }
            }

            // Filtro descrizione
            if (this.FiltriRicercaBancaDati.IsFiltroDescrChecked)
            {
                // Two modes. In phrase mode the whole text must occur in ver_nome (CHARINDEX under
                // a case-insensitive collation). In keyword mode, which the auto-adjust loop turns
                // on, each whitespace-separated word must appear as a separate word in ver_nome,
                // bounded by one of the characters listed in sBefore/sAfter.
                string strDescModello = descrizioneVeicoloTextBox.Text;

                if (strDescModello != null && strDescModello.Trim(' ').Length > 0)
                {
                    if (!this.m_SearchParams.m_bSearchKeywordByKeywordInDescr)
                    {
                        sqlParameters["@descr"] = strDescModello;
                        strWhereVersioniFiltri.AppendFormat(@"
							{0}	CHARINDEX(@descr, ver_nome COLLATE SQL_Latin1_General_CP1_CI_AS) <> 0", strWhereVersioniFiltri.Length == 0 ? "WHERE" : "AND");
                    }
                    else
                    {
                        string sBefore = "[ ,\"/(;]";
                        string sAfter = "[ ,\"/);]";
                        // Regex.Split on \s gives empty strings for runs of spaces. They are
                        // skipped without using a parameter number, so "AB  Cd" yields only
                        // @word0='AB' and @word1='Cd', two LIKE conditions joined by AND.
                        string[] words = Regex.Split(strDescModello, "\\s");
                        int wordIndex = 0;
                        foreach (string w in words)
                        {
                            if (!string.IsNullOrEmpty(w))
                            {
                                string wordParameter = "@word" + wordIndex++;
                                sqlParameters[wordParameter] = w;
                                strWhereVersioniFiltri.AppendFormat(@"
							{0}	' ' + ver_nome COLLATE SQL_Latin1_General_CP1_CI_AS + ' ' LIKE '%{1}' + {2} + '{3}%'", strWhereVersioniFiltri.Length == 0 ? "WHERE" : "AND", sBefore, wordParameter, sAfter);
                            }
                        }
                    }
                }
            }
            // Ids from the plate API narrow the result to the versions that lookup returned.
            if (this.filtroListaVersioni.Count > 0)
            {
                strWhereVersioniFiltri.AppendFormat("{0}\tver_cod IN ({1})", strWhereVersioniFiltri.Length == 0 ? "WHERE" : "AND", filtroListaVersioniSql);
            }
            versioniSql.AppendFormat("\r\n{0}\r\n\t{1}\r\n\t{2}", strWhereVersioni3d, strFromVersioni, strWhereVersioniFiltri);

            // The models query is narrowed only when a condition exists or the VIN join is
            // present. With no filters at all, every model is listed. The subquery repeats the
            // FROM text, so @telaio, @descr and @wordN are needed in this command too.
            if (strWhereVersioniFiltri.Length > 0 || strFromVersioni.ToString().Contains("search_vins"))
            {
                modelliSql.AppendFormat(@"
	WHERE mod_cod IN (	SELECT mod_cod
							{0}
							{1})", strFromVersioni, strWhereVersioniFiltri);
            }
            modelliSql.Append(@"
	ORDER BY mar_descr, mod_nome, mod_data_prod_da");
            // A new DataSet is created on every call, so the grid is rebound to fresh tables
            // instead of merged ones.
            this._dataSet = new DataSet();
            SqlDataAdapter modelliAdapter = new SqlDataAdapter
            {
                SelectCommand = new SqlCommand(modelliSql.ToString(), this.connection)
            };
            SqlDataAdapter versioniAdapter = new SqlDataAdapter
            {
                SelectCommand = new SqlCommand(versioniSql.ToString(), this.connection)
            };
            foreach (KeyValuePair<string, object> sqlParameter in sqlParameters)
            {
                modelliAdapter.SelectCommand.Parameters.AddWithValue(sqlParameter.Key, sqlParameter.Value);
                versioniAdapter.SelectCommand.Parameters.AddWithValue(sqlParameter.Key, sqlParameter.Value);
            }

            // Models are filled before versions because the relation needs both tables. By
            // default, a DataRelation also adds a foreign-key constraint, so Add would throw if a
            // version's mod_cod had no model row. The shared filter keeps those sets consistent.
            modelliAdapter.Fill(this._dataSet, "modelli");
            this._modelli = this._dataSet.Tables["modelli"];

            versioniAdapter.Fill(this._dataSet, "versioni");
            this._versioni = this._dataSet.Tables["versioni"];
            this._modelli.ChildRelations.Add(new DataRelation("modelli_versioni", this._modelli.Columns["mod_cod"], this._versioni.Columns["mod_cod"]));
        }

        /// <summary>
        /// Builds, without running it, an archive query with each vehicle's Cliente loaded. The
        /// plate is used whenever it is not blank. The VIN is used only when the VIN filter is on
        /// and the VIN is neither blank nor "n/d". With both present the conditions are ORed, and
        /// with neither every archive vehicle is returned.
        /// </summary>
        private IQueryable<Veicolo> SearchVeicolo(string targa, string telaio)
        {
            string strTargaBlankTrimmed = targa != null ? targa.Trim(' ') : string.Empty;
            string sTelaioBlankTrimmed = telaio != null ? telaio.Trim(' ') : string.Empty;


            bool bHasTargaText = false;
            if (strTargaBlankTrimmed.Length > 0) bHasTargaText = true;

            bool bHasTelaioText = false;
            if (this.FiltriRicercaBancaDati.IsFiltroTelaioChecked
                && sTelaioBlankTrimmed.Length > 0
                && sTelaioBlankTrimmed != NON_DISPONIBILE)
            {
                bHasTelaioText = true;
            }

            if (bHasTargaText && bHasTelaioText)
            {
                return oltre3d.Veicoli.Include("Cliente").Where(v => v.Targa == strTargaBlankTrimmed || v.Telaio == sTelaioBlankTrimmed);
            }
            else if (bHasTargaText && !bHasTelaioText)
            {
                return oltre3d.Veicoli.Include("Cliente").Where(v => v.Targa == strTargaBlankTrimmed);
            }
            else if (!bHasTargaText && bHasTelaioText)
            {
                return oltre3d.Veicoli.Include("Cliente").Where(v => v.Telaio == sTelaioBlankTrimmed);
            }
            else
            {
                return oltre3d.Veicoli.Include("Cliente");
            }
        }

        /// <summary>
        /// The archive vehicles with this plate (spaces trimmed as in SearchVeicolo), or null for a blank plate.
        /// </summary>
        private IQueryable<Veicolo> SearchTargaVeicolo(string targa)
        {
            string s = targa.Trim(' ');
            return s.Length > 0 ? oltre3d.Veicoli.Where(v => v.Targa == s) : null;
        }

        /// <summary>
        /// The archive vehicles with this VIN, or null for a blank or "n/d" VIN.
        /// </summary>
        private IQueryable<Veicolo> SearchTelaioVeicolo(string telaio)
        {
            string s = telaio.Trim(' ');
            return s.Length > 0 && s != NON_DISPONIBILE ? oltre3d.Veicoli.Where(v => v.Telaio == s) : null;
        }

        /// <summary>
        /// Decides whether to show the archive information icon. It counts archive matches by plate
        /// and by VIN separately, to build an Italian message whose wording depends on which
        /// matched. Plate only gives " alla targa" + " digitata", VIN only gives " al telaio" + "
        /// digitato", and both give " alla targa e al telaio" + " digitati".
        /// </summary>
        private void SearchVeicolo()
        {
            StringBuilder strMsg = new StringBuilder();
            StringBuilder strFiltri = new StringBuilder();
            string strFiltro = "";

            IQueryable<Veicolo> targaVeicoli;
            IQueryable<Veicolo> telaioVeicoli;

            // Verifica se ci sono veicoli a "oltre3d" corrispondenti alla targa
            if (targaTextBox.Text != null && targaTextBox.Text.Length > 0)
            {
                targaVeicoli = SearchTargaVeicolo(targaTextBox.Text);
                // Count() runs a database query. This method runs on every plate and VIN text
                // change.
                if (targaVeicoli != null && targaVeicoli.Count() > 0)
                {
                    strFiltri.Append(" alla targa");
                    strFiltro = " digitata";
                }
            }

            // Verifica se ci sono veicoli a "oltre3d" corrispondenti al telaio
            if (this.FiltriRicercaBancaDati.IsFiltroTelaioChecked
                && telaioTextBox.Text != null && telaioTextBox.Text.Length > 0)
            {
                telaioVeicoli = SearchTelaioVeicolo(telaioTextBox.Text);
                if (telaioVeicoli != null && telaioVeicoli.Count() > 0)
                {
                    if (strFiltri.Length > 0)
                    {
                        strFiltri.Append(" e");
                        strFiltro = " digitati";
                    }
                    else
                    {
                        strFiltro = " digitato";
                    }
                    strFiltri.Append(" al telaio");
                }
            }

            // Se ci sono veicoli a "oltre3d" corrispondenti alla targa e/o al telaio
            if (strFiltri.Length > 0)
            {
                strMsg.AppendFormat("Sono stati trovati in archivio veicoli corrispondenti{0}{1}. Clicca qui per selezionare e utilizzare un veicolo.", strFiltri.ToString(), strFiltro);

                this.InformationPopupWindowTextBlock.Text = strMsg.ToString();
                this.iconInformation.Visibility = Visibility.Visible;
                // Only a plate edit opens the popup automatically, and the flag is cleared so the
                // next refresh does not reopen it. A VIN-only match just shows the icon.
                if (this.targaTextBoxChanged)
                {
                    InformationPopupWindow.IsOpen = true;
                    this.targaTextBoxChanged = false;
                }
            }
            else
            {
                this.iconInformation.Visibility = Visibility.Hidden;
                InformationPopupWindow.IsOpen = false;
            }
        }

        /// <summary>
        /// Rebuilds the body list for the chosen vehicle type with new check items. The previous
        /// body selection is cleared, because the new items start unchecked.
        /// </summary>
        private void SetupTipiCarrozzeria()
        {
            // The body list is filtered by TipveiCod when a vehicle type is selected, and holds
            // every body type otherwise.
            CollectionViewSource tipiCarrozzeriaViewSource = (CollectionViewSource)this.FindResource("tipiCarrozzeriaViewSource");

            List<GenereVeicolo> generiVeicoliList;
            List<GenereVeicoloCheck> generiVeicoliCheckList = new List<GenereVeicoloCheck>();
            if (this.tipoVeicoloChecked == null)
            {
                generiVeicoliList = this.bancadati.GeneriVeicoli.ToList();
            }
            else
            {
                generiVeicoliList = this.bancadati.GeneriVeicoli.Where(g => g.TipveiCod == this.tipoVeicoloChecked.TipoVeicolo.Cod).ToList();
            }
            foreach (GenereVeicolo genereVeicolo in generiVeicoliList)
            {
                GenereVeicoloCheck genereVeicoloCheck = new GenereVeicoloCheck(genereVeicolo);
                genereVeicoloCheck.PropertyChanged += genereVeicoloCheckedPropertyChanged;
                generiVeicoliCheckList.Add(genereVeicoloCheck);
            }
            this.genereVeicoloChecked = null;
            this.generiVeicoli = generiVeicoliCheckList;
            tipiCarrozzeriaViewSource.Source = this.generiVeicoli;
        }

        /// <summary>
        /// Rebuilding the body list clears genereVeicoloChecked, so the search that follows runs
        /// without a body condition.
        /// </summary>
        private void tipiVeicoliListBox_Clicked(object sender, RoutedEventArgs e)
        {
            this.SetupTipiCarrozzeria();
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        /// <summary>
        /// A brand click resets the filter toggles, the description and the date while
        /// ClearingFilters is set, so their change handlers cannot start searches. It then always
        /// searches, whether or not immediate search is checked.
        /// </summary>
        private void marcheListBox_Clicked(object sender, RoutedEventArgs e)
        {
            this.ClearingFilters = true;
            this.FiltriRicercaBancaDati.Init();
            descrizioneVeicoloTextBox.Clear();
            dataImmatricolazioneDateTimePicker.Text = "";
            this.ClearingFilters = false;
            this.SearchVehicles();
        }

        private void tipiCarrozzerieListBoxCheckBox_Clicked(object sender, RoutedEventArgs e)
        {
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        /// <summary>
        /// Clicking a fuel item also turns the fuel filter toggle on. With immediate search on, the
        /// combo box is synced to the checked item before searching.
        /// </summary>
        private void tipiAlimentazioneListBoxCheckBox_Clicked(object sender, RoutedEventArgs e)
        {

            this.CHK_ONOFF_FILTRO_ALIMENTAZIONE.IsChecked = true;

            if (this.immediateVehicleSearchCheckBox.IsChecked == true)
            {
                this.SetSelectedItemComboAlimentazione();
                this.SearchVehicles();
            }

        }

        /// <summary>
        /// Any VIN edit turns the VIN filter on and marks the text as changed for the pattern
        /// popup. The database is searched only once the text reaches 15 characters, or when
        /// incomplete-VIN search is checked. The archive check runs on every change.
        /// </summary>
        private void telaioTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.FiltriRicercaBancaDati.IsFiltroTelaioChecked = true;
            this.telaioTextBoxChanged = true;
            if (telaioTextBox.Text.Length >= 15 || incompeteTelaioSearchCheckBox.IsChecked == true)
            {
                if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
            }
            try
            {
                this.SearchVeicolo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile cercare il veicolo nell'archivio", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here("", "", 0)), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// The door boxes act as a single choice: checking one clears the other three, while
        /// unchecking leaves none checked and so no door condition. The same pattern repeats for 3,
        /// 4 and 5 doors.
        /// </summary>
        private void numeroPorteCheckBox2_Click(object sender, RoutedEventArgs e)
        {
            if (numeroPorteCheckBox2.IsChecked == true)
            {
                numeroPorteCheckBox3.IsChecked = false;
                numeroPorteCheckBox4.IsChecked = false;
                numeroPorteCheckBox5.IsChecked = false;
            }
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        private void numeroPorteCheckBox3_Click(object sender, RoutedEventArgs e)
        {
            if (numeroPorteCheckBox3.IsChecked == true)
            {
                numeroPorteCheckBox2.IsChecked = false;
                numeroPorteCheckBox4.IsChecked = false;
                numeroPorteCheckBox5.IsChecked = false;
            }
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        private void numeroPorteCheckBox4_Click(object sender, RoutedEventArgs e)
        {
            if (numeroPorteCheckBox4.IsChecked == true)
            {
                numeroPorteCheckBox2.IsChecked = false;
                numeroPorteCheckBox3.IsChecked = false;
                numeroPorteCheckBox5.IsChecked = false;
            }
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        private void numeroPorteCheckBox5_Click(object sender, RoutedEventArgs e)
        {
            if (numeroPorteCheckBox5.IsChecked == true)
            {
                numeroPorteCheckBox2.IsChecked = false;
                numeroPorteCheckBox3.IsChecked = false;
                numeroPorteCheckBox4.IsChecked = false;
            }
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        /// <summary>
        /// Releasing a slider thumb turns its filter toggle on, so the dragged range takes part in
        /// Search.
        /// </summary>
        private void cilindrataRangeSlider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked = true;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        private void potenzaRangeSlider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked = true;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        /// <summary>
        /// For model rows only, loads the image at folder + "Img\Modelli\" + mod_cod padded to four
        /// digits + ".jpg". For example, mod_cod 42 gives "...Img\Modelli\0042.jpg". A failed image
        /// load is ignored and the popup timer still starts.
        /// </summary>
        private void resultGrid_DataRowMouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                // Events raised by anything other than an Xceed data row fail this cast and are
                // ignored through the InvalidCastException catch.
                Xceed.Wpf.DataGrid.DataRow dataRow = (Xceed.Wpf.DataGrid.DataRow)sender;
                if (dataRow == null) return;

                DataRowView dataRowView = (DataRowView)dataRow.DataContext;
                DataRow row = dataRowView.Row;

                if (row.Table.TableName == "modelli")
                {
                    int modelId = (int)row["mod_cod"];
                    string dirPath = Path.Combine(this.NewWusDirPath, "Img\\Modelli\\");
                    string path = string.Format("{0}{1:D4}.jpg", dirPath, modelId);
                    try
                    {
                        this.modelImagePopupWindowImage.Source = new BitmapImage(new Uri(path));
                    }
                    catch (Exception)
                    {
                    }
                    this.modelImagePopupWindowTimer.Start();
                }
            }
            catch (InvalidCastException)
            {
            }
            catch (FileNotFoundException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here("", "", 0)), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Stopping the timer here keeps a pending tick from opening the popup after the pointer
        /// has left the row.
        /// </summary>
        private void resultGrid_DataRowMouseLeave(object sender, MouseEventArgs e)
        {
            this.modelImagePopupWindow.IsOpen = false;
            this.modelImagePopupWindowImage.Source = null;
            this.modelImagePopupWindowTimer.Stop();
        }

        private void OnModelImagePopupWindowTimerElapsed(object sender, EventArgs e)
        {
            this.modelImagePopupWindow.IsOpen = true;
        }

        /// <summary>
        /// Double-clicking a model row toggles its versions. Double-clicking a version row copies
        /// the selection into the output properties and closes the dialog with DialogResult true.
        /// </summary>
        private void resultGrid_DataRowMouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                Xceed.Wpf.DataGrid.DataRow dataRow = (Xceed.Wpf.DataGrid.DataRow)sender;
                if (dataRow == null) return;

                DataRowView dataRowView = (DataRowView)dataRow.DataContext;
                DataRow row = dataRowView.Row;
                if (row.Table.TableName == "modelli")
                {
                    if (resultGrid.AreDetailsExpanded(dataRowView))
                    {
                        resultGrid.CollapseDetails(dataRowView);
                    }
                    else
                    {
                        resultGrid.ExpandDetails(dataRowView);
                    }
                }
                else if (row.Table.TableName == "versioni")
                {
                    getSelectedData(row);
                    DialogResult = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here("", "", 0)), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Re-runs the search only when there is VIN text for the changed mode to act on.
        /// </summary>
        private void incompeteTelaioSearchCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (telaioTextBox.Text.Length > 0)
            {
                if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
            }
        }

        /// <summary>
        /// Any plate edit ends plate-search mode. A non-blank plate enables the lookup button and
        /// makes it the default, so Enter starts the lookup. The archive is then checked for the
        /// plate.
        /// </summary>
        private void targaTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.targaTextBoxChanged = true;
            this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso = false;
            try
            {
                if (string.IsNullOrWhiteSpace(targaTextBox.Text))
                {
                    searchByTargaButton.IsEnabled = false;
                    this.iconInformation.Visibility = Visibility.Hidden;
                }
                else
                {
                    searchByTargaButton.IsEnabled = true;
                    searchByTargaButton.IsDefault = true;
                    SearchVeicolo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile cercare il veicolo nell'archivio", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here("", "", 0)), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Opens the archive results for the current plate/VIN. Choosing a vehicle there returns it
        /// through VeiCod with NewVehicle false and closes this dialog. The version outputs keep
        /// their defaults in that case.
        /// </summary>
        private void targaTelaioWarningLabel_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.InformationPopupWindow.IsOpen = false;
            try
            {
                IQueryable<Veicolo> veicoli = SearchVeicolo(this.targaTextBox.Text, this.telaioTextBox.Text);
                ResultVeihicleSearchWindow resultVeihicleSearchWindow = new ResultVeihicleSearchWindow();
                resultVeihicleSearchWindow.Veicoli = veicoli;
                if (resultVeihicleSearchWindow.ShowDialog() == true)
                {
                    this._NewVehicle = false;
                    this.veiCod = resultVeihicleSearchWindow.VeicoloSelezionato.VeiCod;
                    DialogResult = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile cercare il veicolo nell'archivio", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here("", "", 0)), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Turns the description filter on for every text change, including changes made in code.
        /// Plate searches switch immediate search off first, so the auto-adjust loop's text changes
        /// only flip the toggle and do not start nested searches. With immediate search off, the
        /// search button becomes the default for Enter.
        /// </summary>
        private void descrizioneVeicoloTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.FiltriRicercaBancaDati.IsFiltroDescrChecked = true;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true)
            {
                this.SearchVehicles();
            }
            else
            {
                if (searchButton.IsEnabled) searchButton.IsDefault = true;
            }
        }

        /// <summary>
        /// True for years before 1973 (and for any year above 9999). For example, 31 Dec 1972 gives
        /// true and 1 Jan 1973 gives false.
        /// </summary>
        private bool OutOfRangeSqlDatetime(DateTime date)
        {

            if (date.Year < 1973 || date.Year > 9999)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// The date toggle follows whether a date is set. A date rejected by OutOfRangeSqlDatetime
        /// skips the immediate search but leaves the toggle on.
        /// </summary>
        private void dataImmatricolazioneDateTimePicker_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            this.FiltriRicercaBancaDati.IsFiltroDtImmatChecked = dataImmatricolazioneDateTimePicker.Value.HasValue;
            if (dataImmatricolazioneDateTimePicker.Value.HasValue)
            {
                DateTime dataSelImmatricolazione = dataImmatricolazioneDateTimePicker.Value.Value;
                if (OutOfRangeSqlDatetime(dataSelImmatricolazione))
                {
                    return;
                }
            }
            if (this.immediateVehicleSearchCheckBox.IsChecked == true)
            {
                this.SearchVehicles();
            }
        }

        private void searchButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.SearchVehicles();
            }
            catch (Exception ex)
            {
                MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile cercare i veicoli", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here("", "", 0)), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Guards: the icon field is null while InitializeComponent is still raising XAML events.
        /// Before the window has loaded, or while filters are being cleared, nothing is searched.
        /// </summary>
        private void SearchVehicles()
        {

            if (this.telaioIconInformation == null
                || !IsLoaded
                || this.ClearingFilters)
                return;

            try
            {

                this.m_SearchParams.Reset(this.FiltriRicercaBancaDati);

                using (new WaitCursor())
                {
                    // Each pass runs Search and rebinds the grid. The first search from Initialize
                    // always stops after one pass. In plate mode SetupAutoAdjustmentSearch changes
                    // the description and filters between passes. In a manual search with
                    // immediate search off and the description filter on, SetupKindOfDescrSearch
                    // switches between phrase and keyword matching. The loop ends once the exit
                    // flag is set and no best-search pass is pending.
                    while (true)
                    {

                        this.Search();

                        CollectionViewSource resultsViewSource = (CollectionViewSource)this.FindResource("resultsViewSource");
                        resultsViewSource.Source = this._modelli;

                        this.telaioIconInformation.Visibility = Visibility.Collapsed;
                        this.VinSearchInformationPopupWindow.IsOpen = false;

                        if (this.m_SearchParams.m_b1stSearch) break;

                        try
                        {
                            // Shows the VIN hint when the first version row has pattern_length 3
                            // and the VIN is longer than three characters. Without the search_vins
                            // join the column does not exist, and the resulting exception is
                            // ignored.
                            if (this._versioni.Rows.Count > 0
                            && telaioTextBox.Text.Length > 3
                            && (int)this._versioni.Rows[0]["pattern_length"] == 3)
                            {
                                this.telaioIconInformation.Visibility = Visibility.Visible;
                                if (this.telaioTextBoxChanged)
                                {
                                    this.telaioTextBoxChanged = false;
                                    this.VinSearchInformationPopupWindow.IsOpen = true;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }

                        if (this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso)
                        {
                            this.SetupAutoAdjustmentSearch();
                        }
                        else
                        {
                            if (this.immediateVehicleSearchCheckBox.IsChecked == false)
                            {
                                if (this.FiltriRicercaBancaDati.IsFiltroDescrChecked)
                                {
                                    this.SetupKindOfDescrSearch();
                                    // For a best-search pass, the keyword mode saved with the best
                                    // result is restored before the next Search.
                                    if (m_SearchParams.m_bDoBestSearch)
                                    {
                                        m_SearchParams.m_bSearchKeywordByKeywordInDescr = m_SearchParams.m_bSearchKeywordByKeywordInDescrBestSearchSaved;
                                    }
                                }
                            }
                        }


                        // In plate mode the loop continues until the exit flag is set, and then
                        // once more if a best-search pass was requested. The Setup methods clear
                        // m_bDoBestSearch on the pass that follows, which ends the loop.
                        if (this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso)
                        {
                            if (!m_SearchParams.m_bExitAutoAdjustmentSearch)
                            {
                                continue;
                            }
                            else if (m_SearchParams.m_bDoBestSearch)
                            {
                                continue;
                            }

                        }
                        else
                        {
                            // An indeterminate immediate-search box always ends after one pass.
                            if (this.immediateVehicleSearchCheckBox.IsChecked == null) break;

                            if (this.immediateVehicleSearchCheckBox.IsChecked == false)
                            {
                                if (this.FiltriRicercaBancaDati.IsFiltroDescrChecked)
                                {
                                    if (!m_SearchParams.m_bExitAutoAdjustmentSearch || m_SearchParams.m_bDoBestSearch)
                                    {
                                        continue;
                                    }
                                }
                            }
                        }

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile cercare i veicoli in banca dati.", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here("", "", 0)), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            // Plate mode is cleared after every call, including failed ones, so later manual edits
            // run ordinary single-pass searches.
            this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso = false;
        }

        /// <summary>
        /// Reshapes the filters after each pass of a plate-driven search. With no models, the fuel,
        /// displacement and power filters are dropped first; after that the next word of the
        /// plate's model name is appended in keyword mode, up to three times. With several models,
        /// it records the smallest result seen and alternates between phrase mode and adding a
        /// word. With exactly one model, it stops.
        /// </summary>
        private void SetupAutoAdjustmentSearch()
        {
            if (this._modelli.Rows.Count == 0)
            {
                // The secondary filters are dropped only once. Later empty results grow the
                // description instead.
                if (!this.m_SearchParams.m_bFiltriSecondariEsclusi)
                {
                    this.m_SearchParams.m_bFiltriSecondariEsclusi = true; // Se ha già eliminato i filtri secondari deve deacrescere la descr.
                    this.FiltriRicercaBancaDati.IsFiltroAlimentazioneChecked = false;
                    this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked = false;
                    this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked = false;
                }
                else
                {
                    if (this.FiltriRicercaBancaDati.IsFiltroDescrChecked)
                    {
                        this.m_SearchParams.m_bSearchKeywordByKeywordInDescr = true;
                        // AddNextWord returns the text unchanged when the model name has no more
                        // words. That unchanged result is the signal to stop adjusting.
                        string descModWithMoreWords = this.AddNextWord(this.m_SearchParams.m_sOriginalDescrModelloFoundByTarga, this.descrizioneVeicoloTextBox.Text);
                        if (descModWithMoreWords != this.descrizioneVeicoloTextBox.Text)
                        {
                            this.descrizioneVeicoloTextBox.Text = descModWithMoreWords;
                            this.m_SearchParams.m_bAddedDescrWord = true;
                            this.m_SearchParams.m_iAutoAdjustmentFilterDescrCount = this.m_SearchParams.m_iAutoAdjustmentFilterDescrCount + 1;
                            if (this.m_SearchParams.m_iAutoAdjustmentFilterDescrCount >= 3)
                            {
                                this.m_SearchParams.m_bExitAutoAdjustmentSearch = true;
                            }
                        }
                        else
                        {
                            this.m_SearchParams.m_bExitAutoAdjustmentSearch = true;
                        }
                        // A best-search pass is needed only when adjusting is over, a best
                        // description was recorded, and it differs from the current text.
                        this.m_SearchParams.m_bDoBestSearch = this.m_SearchParams.m_bExitAutoAdjustmentSearch && this.m_SearchParams.m_sBestSearchDescr.Length > 0 && this.m_SearchParams.m_sBestSearchDescr != this.descrizioneVeicoloTextBox.Text;

                        if (this.m_SearchParams.m_bDoBestSearch)
                        {
                            this.descrizioneVeicoloTextBox.Text = this.m_SearchParams.m_sBestSearchDescr;
                            // Restores the whole filter state saved with the best result before
                            // the final pass.
                            this.FiltriRicercaBancaDati.CopyFrom(this.m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved);
                            this.m_SearchParams.m_bSearchKeywordByKeywordInDescr = this.m_SearchParams.m_bSearchKeywordByKeywordInDescrBestSearchSaved;
                        }
                    }
                    else
                    {
                        this.m_SearchParams.m_bExitAutoAdjustmentSearch = true;
                        this.m_SearchParams.m_bDoBestSearch = false;
                    }
                }
            }
            else if (this._modelli.Rows.Count > 1)
            {
                if (this.FiltriRicercaBancaDati.IsFiltroDescrChecked && !this.m_SearchParams.m_bDoBestSearch)
                {
                    // The recorded best is replaced whenever this pass found fewer models, keeping
                    // the description, a copy of the filters and the keyword mode that produced
                    // it.
                    if (this.m_SearchParams.m_iBestSearchResultCount > this._modelli.Rows.Count)
                    {
                        this.m_SearchParams.m_iBestSearchResultCount = this._modelli.Rows.Count;
                        this.m_SearchParams.m_sBestSearchDescr = this.descrizioneVeicoloTextBox.Text;
                        this.m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved = new FiltriRicercaBancaDati(this.FiltriRicercaBancaDati);
                        this.m_SearchParams.m_bSearchKeywordByKeywordInDescrBestSearchSaved = this.m_SearchParams.m_bSearchKeywordByKeywordInDescr;
                    }

                    if (this.m_SearchParams.m_iAutoAdjustmentFilterDescrCount >= 3)
                    {
                        this.m_SearchParams.m_bExitAutoAdjustmentSearch = true;
                    }
                    else
                    {
                        // Alternates the steps. After a word was added in keyword mode, the same
                        // text is next tried as a whole phrase. Otherwise keyword mode is turned
                        // on and another word is added.
                        if (this.m_SearchParams.m_bSearchKeywordByKeywordInDescr
                            && this.m_SearchParams.m_bAddedDescrWord)
                        {
                            this.m_SearchParams.m_bSearchKeywordByKeywordInDescr = false;
                            this.m_SearchParams.m_bAddedDescrWord = false;
                        }
                        else
                        {
                            this.m_SearchParams.m_bSearchKeywordByKeywordInDescr = true;
                            string descrModWithMoreWords = this.AddNextWord(this.m_SearchParams.m_sOriginalDescrModelloFoundByTarga, this.descrizioneVeicoloTextBox.Text);
                            if (descrModWithMoreWords != this.descrizioneVeicoloTextBox.Text)
                            {
                                this.descrizioneVeicoloTextBox.Text = descrModWithMoreWords;
                                this.m_SearchParams.m_bAddedDescrWord = true;
                            }
                            else
                            {
                                this.m_SearchParams.m_bExitAutoAdjustmentSearch = true;
                            }
                        }
                        // Counts every multi-model pass, so after three passes the branch above
                        // forces an exit.
                        this.m_SearchParams.m_iAutoAdjustmentFilterDescrCount = this.m_SearchParams.m_iAutoAdjustmentFilterDescrCount + 1;
                    }
                    this.m_SearchParams.m_bDoBestSearch = this.m_SearchParams.m_bExitAutoAdjustmentSearch && this.m_SearchParams.m_sBestSearchDescr.Length > 0 && this.m_SearchParams.m_sBestSearchDescr != this.descrizioneVeicoloTextBox.Text;

                    if (this.m_SearchParams.m_bDoBestSearch)
                    {
                        this.descrizioneVeicoloTextBox.Text = this.m_SearchParams.m_sBestSearchDescr;
                        // Restores the saved toggles one by one before the final best-search pass.
                        this.FiltriRicercaBancaDati.IsFiltroAlimentazioneChecked = this.m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved.IsFiltroAlimentazioneChecked;
                        this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked = this.m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved.IsFiltroCilindrataChecked;
                        this.FiltriRicercaBancaDati.IsFiltroDescrChecked = this.m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved.IsFiltroDescrChecked;
                        this.FiltriRicercaBancaDati.IsFiltroDtImmatChecked = this.m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved.IsFiltroDtImmatChecked;
                        this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked = this.m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved.IsFiltroPotenzaChecked;
                        this.FiltriRicercaBancaDati.IsFiltroTelaioChecked = this.m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved.IsFiltroTelaioChecked;
                        this.m_SearchParams.m_bSearchKeywordByKeywordInDescr = this.m_SearchParams.m_bSearchKeywordByKeywordInDescrBestSearchSaved;
                    }
                }
                else
                {
                    this.m_SearchParams.m_bExitAutoAdjustmentSearch = true;
                    this.m_SearchParams.m_bDoBestSearch = false;
                }
            }
            else
            {
                this.m_SearchParams.m_bExitAutoAdjustmentSearch = true;
                this.m_SearchParams.m_bDoBestSearch = false;
            }
        }

        /// <summary>
        /// Chooses the next description mode for a manual search with immediate search off. An
        /// empty result in phrase mode requests one retry in keyword mode, and an empty result in
        /// keyword mode stops. With several models in keyword mode, it records the count and tries
        /// phrase mode next. In phrase mode, it stops when that recorded count is no larger than
        /// the current one, and otherwise requests a best-search pass. One model, or any pass that
        /// was already a best search, stops. The caller may then overwrite the keyword flag with
        /// the saved best-search value.
        /// </summary>
        private void SetupKindOfDescrSearch()
        {
            if (this._modelli.Rows.Count == 0)
            {
                if (!this.m_SearchParams.m_bDoBestSearch)
                {
                    if (!this.m_SearchParams.m_bSearchKeywordByKeywordInDescr)
                    {
                        this.m_SearchParams.m_bDoBestSearch = true;
                        this.m_SearchParams.m_bSearchKeywordByKeywordInDescr = true;
                    }
                    else
                    {
                        this.m_SearchParams.m_bExitAutoAdjustmentSearch = true;
                        this.m_SearchParams.m_bDoBestSearch = false;
                    }
                }
                else
                {
                    this.m_SearchParams.m_bExitAutoAdjustmentSearch = true;
                    this.m_SearchParams.m_bDoBestSearch = false;
                }
            }
            else if (this._modelli.Rows.Count > 1)
            {
                if (!this.m_SearchParams.m_bDoBestSearch)
                {
                    if (this.m_SearchParams.m_bSearchKeywordByKeywordInDescr)
                    {
                        this.m_SearchParams.m_iBestSearchResultCount = this._modelli.Rows.Count;
                        this.m_SearchParams.m_bSearchKeywordByKeywordInDescr = false;
                    }
                    else
                    {
                        if (this.m_SearchParams.m_iBestSearchResultCount >= this._modelli.Rows.Count)
                        {
                            this.m_SearchParams.m_bDoBestSearch = false;
                            this.m_SearchParams.m_bExitAutoAdjustmentSearch = true;
                            this.m_SearchParams.m_bSearchKeywordByKeywordInDescr = true;
                        }
                        else
                        {
                            this.m_SearchParams.m_bDoBestSearch = true;
                        }
                    }
                }
                else
                {
                    this.m_SearchParams.m_bExitAutoAdjustmentSearch = true;
                    this.m_SearchParams.m_bDoBestSearch = false;
                }
            }
            else
            {
                this.m_SearchParams.m_bExitAutoAdjustmentSearch = true;
                this.m_SearchParams.m_bDoBestSearch = false;
            }
        }

        /// <summary>
        /// Appends the original word whose position equals the number of words already in the
        /// search text. For example, with origin "AB Cd Ef" and search "XY AB", it returns "XY AB
        /// Cd". The next call gives "XY AB Cd Ef", and the call after that returns the input
        /// unchanged. Empty origin words are skipped, but empty pieces in the search text still
        /// count as words.
        /// </summary>
        private string AddNextWord(string sOrigFrase, string sActualSearched)
        {
            string sRet = string.Empty;

            string[] actualWords = sActualSearched.Split(' ', ',', '.', '\t', '\r', '\n');
            string[] origWords = sOrigFrase.Split(' ', ',', '.', '\t', '\r', '\n');

            int i = 0;
            foreach (string sOrigWord in origWords)
            {
                if (sOrigWord == string.Empty) continue;
                i += 1;
                if (i > (actualWords.Length - 1))
                {
                    sRet = string.Format("{0} {1}", sActualSearched, sOrigWord);
                    break;
                }
            }
            if (sRet == string.Empty) sRet = sActualSearched;
            return sRet;
        }

        /// <summary>
        /// Drops the last space-separated word. For example, "AB Cd  Ef" gives "AB Cd". A single
        /// word is returned trimmed.
        /// </summary>
        private string RemoveLastWord(string sActualSearched)
        {
            sActualSearched = sActualSearched.Trim();
            string sRet = sActualSearched;
            if (sActualSearched.Contains(" "))
            {
                sRet = sActualSearched.Substring(0, sActualSearched.LastIndexOf(' ')).TrimEnd();
            }
            return sRet;
        }

        /// <summary>
        /// In plate mode the vehicle type, the plate text and the API id list are kept, all filter
        /// toggles are switched off, and ClearingFilters stays true; the plate handlers set it
        /// false once they have refilled the filters. Otherwise everything is cleared, including
        /// the plate, the id list and the toggles, and clearing mode ends. Each loop stops at the
        /// first checked item because the handlers keep at most one checked per list.
        /// </summary>
        private void ResetAllFilters(bool bForTargaSearch = false)
        {

            this.ClearingFilters = true;

            this.descrizioneVeicoloTextBox.Clear();
            this.telaioTextBox.Clear();
            this.dataImmatricolazioneDateTimePicker.Text = "";

            if (!bForTargaSearch)
            {
                foreach (TipoVeicoloCheck tipoVeicolo in this.tipiVeicoli)
                {
                    if (tipoVeicolo.Checked)
                    {
                        tipoVeicolo.Checked = false;
                        break;
                    }
                }
                this.tipoVeicoloChecked = null;
                // With no type selected, the body list is rebuilt with every body type.
                SetupTipiCarrozzeria();
            }


            foreach (MarcaCheck marca in this.marche)
            {
                if (marca.Checked)
                {
                    marca.Checked = false;
                    break;
                }
            }

            foreach (GenereVeicoloCheck genereVeicolo in this.generiVeicoli)
            {
                if (genereVeicolo.Checked)
                {
                    genereVeicolo.Checked = false;
                    break;
                }
            }

            foreach (TipoAlimentazioneCheck tipoAlimentazione in this.tipiAlimentazione)
            {
                if (tipoAlimentazione.Checked)
                {
                    tipoAlimentazione.Checked = false;
                    break;
                }
            }

            // Moving the thumbs back to the limits makes Search skip the range conditions even if
            // a toggle is still on.
            this.cilindrataRangeSlider.LowerValue = this.cilindrataRangeSlider.Minimum;
            this.cilindrataRangeSlider.HigherValue = this.cilindrataRangeSlider.Maximum;

            this.potenzaRangeSlider.LowerValue = this.potenzaRangeSlider.Minimum;
            this.potenzaRangeSlider.HigherValue = this.potenzaRangeSlider.Maximum;

            this.numeroPorteCheckBox2.IsChecked = false;
            this.numeroPorteCheckBox3.IsChecked = false;
            this.numeroPorteCheckBox4.IsChecked = false;
            this.numeroPorteCheckBox5.IsChecked = false;

            this.ResultRicercaBancaDati.SearchResultText = string.Empty;

            if (bForTargaSearch)
            {
                this.FiltriRicercaBancaDati.EnableAll(false);
            }
            else
            {
                this.targaTextBox.Clear();
                this.filtroListaVersioni = new List<int>();
                this.FiltriRicercaBancaDati.Init();
                this.ClearingFilters = false;
            }

        }

        private void resetFiltersButton_Click(object sender, RoutedEventArgs e)
        {
            this.ResetAllFilters();
            if (this.immediateVehicleSearchCheckBox.IsChecked == true)
            {
                this.SearchVehicles();
            }
        }

        /// <summary>
        /// Detaches every view source before LoadSearchParameterLists refills the same List
        /// instances. Reassigning an unchanged reference would not refresh the views, and the lists
        /// raise no change notifications. It then copies the caller's plate, VIN and date into the
        /// inputs, which runs their change handlers, and performs the first single-pass search.
        /// </summary>
        private void Initialize()
        {

            CollectionViewSource tipiVeicoliViewSource = (CollectionViewSource)this.FindResource("tipiVeicoliViewSource");
            CollectionViewSource marcheViewSource = (CollectionViewSource)this.FindResource("marcheViewSource");
            CollectionViewSource tipiCarrozzeriaViewSource = (CollectionViewSource)this.FindResource("tipiCarrozzeriaViewSource");
            CollectionViewSource tipiAlimentazioneViewSource = (CollectionViewSource)this.FindResource("tipiAlimentazioneViewSource");
            CollectionViewSource resultCollectionViewSource = (CollectionViewSource)this.FindResource("resultsViewSource");

            tipiVeicoliViewSource.Source = null;
            marcheViewSource.Source = null;
            tipiCarrozzeriaViewSource.Source = null;
            tipiAlimentazioneViewSource.Source = null;
            resultCollectionViewSource.Source = null;

            this.LoadSearchParameterLists();

            tipiVeicoliViewSource.Source = this.tipiVeicoli;
            marcheViewSource.Source = this.marche;
            tipiCarrozzeriaViewSource.Source = this.generiVeicoli;
            tipiAlimentazioneViewSource.Source = this.tipiAlimentazione;

            targaTextBox.Text = targa;
            telaioTextBox.Text = telaio;
            dataImmatricolazioneDateTimePicker.Value = immatricolazione;

            // m_b1stSearch makes SearchVehicles stop after one pass, and it is cleared right
            // afterwards so later searches may loop.
            this.m_SearchParams.m_b1stSearch = true;
            this.SearchVehicles();
            this.m_SearchParams.m_b1stSearch = false;

        }

        /// <summary>
        /// Switches the context, connection, image folder and TipoBD together. TipoBD then tells
        /// the caller which database the chosen version belongs to.
        /// </summary>
        private void SetBancadatiDrarotec()
        {
            this.bancadati = this.bancadatiDrarotec;
            this.connection = this.connectionDrarotec;
            this.NewWusDirPath = NewWusDirPathDrarotec;
            this.tipoBD = VehicleBrowserWindow.TipoBDDrarotec;
        }

        private void SetBancadatiQuattroruote()
        {
            this.bancadati = this.bancadatiQuattroruote;
            this.connection = this.connectionQuattroruote;
            this.NewWusDirPath = NewWusDirPathQuattroruote;
            this.tipoBD = VehicleBrowserWindow.TipoBDQuattroruote;
        }

        private void bancadatiDrarotecRadioButton_Checked(object sender, RoutedEventArgs e)
        {

            try
            {
                this.SetBancadatiDrarotec();
                this.Initialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile impostare la banca dati DRAROTEC", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here("", "", 0)), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void bancadatQuattroruoteRadioButton_Checked(object sender, RoutedEventArgs e)
        {

            try
            {
                this.SetBancadatiQuattroruote();
                this.Initialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile impostare la banca dati QUATTRORUOTE", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here("", "", 0)), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Reads the parent model through the "modelli_versioni" relation. Description is brand,
        /// model description and version description joined by spaces. Any DBNull in the cast
        /// columns makes the cast throw. The plate is stored normalized.
        /// </summary>
        private void getSelectedData(DataRow versioneRow)
        {
            if (versioneRow != null && versioneRow.Table.TableName == "versioni")
            {
                DataRow modelloRow = versioneRow.GetParentRow("modelli_versioni");
                this.modCodice = (string)modelloRow["mod_codice"];
                this.verCodice = (string)versioneRow["ver_codice"];
                this.verCod = Convert.ToInt32(versioneRow["ver_cod"]);
                this.description = (string)modelloRow["mar_descr"] + " " + (string)modelloRow["mod_descr"] + " " + (string)versioneRow["ver_descr"];
                this.tipVeiCod = (int)modelloRow["tipvei_cod"];

                this.targa = DRAROTEC.Data.DataExtensionMethods.ToNormalizedPlate(this.targaTextBox.Text);
                // The id list is filled only after resultVersioneTarga has been checked as
                // non-null, so the else branch always has an API result to read.
                if (this.filtroListaVersioni.Count == 0)
                {
                    this.telaio = this.telaioTextBox.Text;
                    this.immatricolazione = dataImmatricolazioneDateTimePicker.Value;
                }
                else
                {
                    this.telaio = this.resultVersioneTarga.telaio;
                    this.immatricolazione = this.resultVersioneTarga.dataPrimaImmatricolazioneItalia;
                }

                if (this.resultVersioneTarga != null)
                {
                    this._numeroMotore = this.resultVersioneTarga.codiceMotore;
                    this._dataUltimaRevisione = this.resultVersioneTarga.dataUltimaRevisione;
                }
            }
        }

        /// <summary>
        /// Only a version row is accepted. Setting DialogResult to true closes the modal dialog.
        /// </summary>
        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            DataRow versioneRow = SelectedDataRow();
            if (versioneRow != null && versioneRow.Table.TableName == "versioni")
            {

                this.getSelectedData(versioneRow);

                DialogResult = true;
            }
        }

        /// <summary>
        /// SelectedItem covers top-level model rows. A selected version lives in a detail context,
        /// so when SelectedItem is null the first selected item of the first selected context is
        /// used. Any failure returns null.
        /// </summary>
        private DataRow SelectedDataRow()
        {

            DataRowView dataRowView = null;
            DataRow ret = null;
            try
            {
                if (resultGrid.SelectedItem == null)
                {
                    if (resultGrid.SelectedContexts.Count > 0)
                    {
                        if (resultGrid.SelectedContexts[0].SelectedItems.Count > 0)
                        {
                            dataRowView = (DataRowView)resultGrid.SelectedContexts[0].SelectedItems[0];
                        }
                    }
                }
                else
                {
                    dataRowView = (DataRowView)resultGrid.SelectedItem;
                }
                if (dataRowView != null)
                {
                    ret = dataRowView.Row;
                }
            }
            catch (Exception)
            {
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// With no row selected, OK keeps its current state. Model rows disable it and version rows
        /// enable it.
        /// </summary>
        private void resultGrid_SelectionChanged(object sender, Xceed.Wpf.DataGrid.DataGridSelectionChangedEventArgs e)
        {
            DataRow row = SelectedDataRow();
            if (row != null)
            {
                if (row.Table.TableName == "versioni")
                {
                    okButton.IsEnabled = true;
                }
                else
                {
                    okButton.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// The null check covers events raised while InitializeComponent runs. Changes are ignored
        /// during a plate search, so values written by the plate handlers are not treated as user
        /// edits. The same applies to the other three range boxes below.
        /// </summary>
        private void cubicFromTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.CHK_ONOFF_FILTRO_CILINDRATA == null || this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso)
            {
                return;
            }
            this.CHK_ONOFF_FILTRO_CILINDRATA.IsChecked = true;
            this.cubicFromTextBoxTextChanged = true;
        }

        private void cubicToTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.CHK_ONOFF_FILTRO_CILINDRATA == null || this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso)
            {
                return;
            }
            this.CHK_ONOFF_FILTRO_CILINDRATA.IsChecked = true;
            this.cubicToTextBoxTextChanged = true;
        }

        private void powerFromTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.CHK_ONOFF_FILTRO_POTENZA == null || this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso)
            {
                return;
            }
            this.CHK_ONOFF_FILTRO_POTENZA.IsChecked = true;
            this.powerFromTextBoxTextChanged = true;
        }

        private void powerToTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.CHK_ONOFF_FILTRO_POTENZA == null || this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso)
            {
                return;
            }
            this.CHK_ONOFF_FILTRO_POTENZA.IsChecked = true;
            this.powerToTextBoxTextChanged = true;
        }

        /// <summary>
        /// Pushes the typed text through its binding before searching, so Search sees the new
        /// value. The flag is cleared only when a search actually runs. The other three boxes
        /// follow the same pattern.
        /// </summary>
        private void cubicFromTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.cubicFromTextBoxTextChanged)
            {
                if (this.immediateVehicleSearchCheckBox.IsChecked == true)
                {
                    this.cubicFromTextBoxTextChanged = false;
                    this.cubicFromTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                    this.SearchVehicles();
                }
            }
        }

        private void cubicToTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.cubicToTextBoxTextChanged)
            {
                if (this.immediateVehicleSearchCheckBox.IsChecked == true)
                {
                    this.cubicToTextBoxTextChanged = false;
                    this.cubicToTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                    this.SearchVehicles();
                }
            }
        }

        private void powerFromTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.powerFromTextBoxTextChanged)
            {
                if (this.immediateVehicleSearchCheckBox.IsChecked == true)
                {
                    this.powerFromTextBoxTextChanged = false;
                    this.powerFromTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                    this.SearchVehicles();
                }
            }
        }

        private void powerToTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.powerToTextBoxTextChanged)
            {
                if (this.immediateVehicleSearchCheckBox.IsChecked == true)
                {
                    this.powerToTextBoxTextChanged = false;
                    this.powerToTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                    this.SearchVehicles();
                }
            }
        }

        private void iconInformation_MouseEnter(object sender, MouseEventArgs e)
        {
            InformationPopupWindow.IsOpen = true;
        }

        private void iconInformation_MouseLeave(object sender, MouseEventArgs e)
        {
            InformationPopupWindow.IsOpen = false;
        }

        /// <summary>
        /// Handled stops the click from reaching the popup's parent.
        /// </summary>
        private void InformationPopupWindowCloseTextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            InformationPopupWindow.IsOpen = false;
            e.Handled = true;
        }

        private void telaioIconInformation_MouseEnter(object sender, MouseEventArgs e)
        {
            VinSearchInformationPopupWindow.IsOpen = true;
        }

        private void telaioIconInformation_MouseLeave(object sender, MouseEventArgs e)
        {
            VinSearchInformationPopupWindow.IsOpen = false;
        }

        private void telaioIconInformation_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void VinSearchInformationPopupWindowCloseTextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            VinSearchInformationPopupWindow.IsOpen = false;
        }

        private void iconInformation_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Accepts a model row only when its mod_cod is in idsModelLoadedVersions.
        /// </summary>
        private void ItemsWithChildFilter(object sender, FilterEventArgs e)
        {
            int modCod = (int)((DataRowView)e.Item).Row["mod_cod"];
            if (this.idsModelLoadedVersions.Contains(modCod))
            {
                e.Accepted = true;
            }
            else
            {
                e.Accepted = false;
            }
        }

        private void lineUpRepeatButton_Click(object sender, RoutedEventArgs e)
        {
            filtersScrollViewer.LineUp();
        }
        private void lineDownRepeatButton_Click(object sender, RoutedEventArgs e)
        {
            filtersScrollViewer.LineDown();
        }

        /// <summary>
        /// Returns the text before the first space, comma, period, tab or line break. For example,
        /// "Cd Ef" gives "Cd". A leading separator gives an empty string.
        /// </summary>
        private string FirstWord(string frase)
        {
            string[] words = frase.Split(' ', ',', '.', '\t', '\r', '\n');
            if (words.Length > 0)
            {
                return words[0];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// When exactly one model remains, its versions are expanded. Half a second later, a
        /// one-shot timer checks whether the detail context holds exactly one version, and if so
        /// selects it and makes it current. The delay gives the grid time to create the detail
        /// containers. The inactive colours are copied from the active ones so the selection still
        /// shows without focus.
        /// </summary>
        private void resultGrid_ItemsSourceChangeCompleted(object sender, EventArgs e)
        {
            if (resultGrid.Items.Count == 1)
            {
                DataRowView dataRowView = (DataRowView)resultGrid.Items[0];
                resultGrid.ExpandDetails(dataRowView);
                DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(0.5) };
                timer.Start();
                timer.Tick += (tickSender, args) =>
                {
                    timer.Stop();
                    Xceed.Wpf.DataGrid.DataGridContext gridModelContext = Xceed.Wpf.DataGrid.DataGridControl.GetDataGridContext(resultGrid);
                    List<Xceed.Wpf.DataGrid.DataGridContext> children = new List<Xceed.Wpf.DataGrid.DataGridContext>(resultGrid.GetChildContexts());
                    if (children.Count == 0) return;
                    Xceed.Wpf.DataGrid.DataGridContext versionsContext = children.ElementAt(0);
                    Xceed.Wpf.DataGrid.DataRow dataRow = (Xceed.Wpf.DataGrid.DataRow)versionsContext.GetContainerFromItem(versionsContext.Items.GetItemAt(0));
                    if (versionsContext.Items.Count == 1)
                    {
                        gridModelContext.SelectedItems.Clear();
                        versionsContext.SelectedItems.Clear();
                        versionsContext.SelectedItems.Add(dataRow.DataContext);
                        resultGrid.CurrentItem = dataRow.DataContext;
                        dataRow.InactiveSelectionBackground = dataRow.SelectionBackground;
                        dataRow.InactiveSelectionForeground = dataRow.SelectionForeground;
                    }
                };
            }
        }

        /// <summary>
        /// Plate lookup through OxygenTargaWebService.QueryV3. It switches to plate mode and turns
        /// immediate search off so the programmatic filter changes below start no searches. A null
        /// reply means a connection failure. A reply without info shows not-found, with the service
        /// message when error is "1". Otherwise the filters are refilled from the reply and one
        /// adjusting search runs.
        /// </summary>
        private void searchByTargaOxygenButton_Click(object sender, RoutedEventArgs e)
        {

            this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso = true;
            this.immediateVehicleSearchCheckBox.IsChecked = false;

            int tipoVeicoloCod = 0;
            if (tipoVeicoloChecked != null
                    && tipoVeicoloChecked.TipoVeicolo != null)
            {
                tipoVeicoloCod = tipoVeicoloChecked.TipoVeicolo.Cod;
            }

            OxygenTargaWebService.MessageV3 msg;
            string targa = DRAROTEC.Data.DataExtensionMethods.ToNormalizedPlate(this.targaTextBox.Text);
            using (new WaitCursor())
            {
                msg = OxygenTargaWebService.WebServiceClient.QueryV3(targa, tipoVeicoloCod);
            }

            if (msg == null)
            {
                MessageBox.Show(Properties.Resources.TARGA_WEBSERVICE_CONN_FAIL);
                return;
            }
            if (msg.info == null)
            {
                if (msg.error.Equals("1") && msg.message.Length > 0)
                {
                    MessageBox.Show(string.Format("{0}{1}{2}", Properties.Resources.TARGA_WEBSERVICE_RESULT_NOT_FOUND, Environment.NewLine, msg.message));
                }
                else
                {
                    MessageBox.Show(Properties.Resources.TARGA_WEBSERVICE_RESULT_NOT_FOUND);
                }
                return;
            }
            // A field counts as present when it is neither the "n/d" placeholder nor empty.
            bool isMarca = msg.info.marca != NON_DISPONIBILE && msg.info.marca != string.Empty;
            bool isTelaio = msg.info.telaio != NON_DISPONIBILE && msg.info.telaio != string.Empty;
            bool isModel = msg.info.modello != NON_DISPONIBILE && msg.info.modello != string.Empty;
            bool isCompany = msg.info.assicurazione != null && msg.info.assicurazione.compagnia != NON_DISPONIBILE && msg.info.assicurazione.compagnia != string.Empty;
            bool isCuBiC = msg.info.cilindrata != NON_DISPONIBILE && msg.info.cilindrata != string.Empty;
            bool isKW = msg.info.kilowatt != NON_DISPONIBILE && msg.info.kilowatt != string.Empty;
            bool isAlim = msg.info.alimentazione != NON_DISPONIBILE && msg.info.alimentazione != string.Empty;

            // The vehicle type code was read above, before this reset, and plate mode keeps that
            // type selected.
            ResetAllFilters(true);

            StringBuilder sBuilder = new StringBuilder();

            if (isMarca || isModel)
            {
                string strDescrModello = string.Empty;
                this.m_SearchParams.m_sOriginalDescrModelloFoundByTarga = string.Empty;
                if (isMarca)
                {

                    strDescrModello = msg.info.marca.Trim(' ');
                    sBuilder.Append(strDescrModello);

                }
                if (isMarca && isModel)
                {
                    sBuilder.Append(" ");
                }
                StringBuilder sDescrFilters = new StringBuilder(sBuilder.ToString());
                if (isModel)
                {
                    this.m_SearchParams.m_sOriginalDescrModelloFoundByTarga = msg.info.modello.Trim(' ');
                    // The model text may start with the brand. TrimStart removes any leading
                    // characters that occur in the brand, then leading spaces. For example, brand
                    // "AB" and model "AB Cd Ef" give "Cd Ef".
                    if (isMarca && msg.info.modello.Contains(strDescrModello))
                    {
                        this.m_SearchParams.m_sOriginalDescrModelloFoundByTarga = this.m_SearchParams.m_sOriginalDescrModelloFoundByTarga.TrimStart(strDescrModello.ToCharArray()).TrimStart(' ');
                    }
                    sBuilder.Append(this.m_SearchParams.m_sOriginalDescrModelloFoundByTarga);
                    // The description starts as brand plus the first model word. The auto-adjust
                    // loop appends further words from m_sOriginalDescrModelloFoundByTarga.
                    sDescrFilters.Append(FirstWord(this.m_SearchParams.m_sOriginalDescrModelloFoundByTarga));
                }
                // Setting the text raises descrizioneVeicoloTextBox_TextChanged, which turns the
                // description filter back on after ResetAllFilters switched every toggle off.
                this.descrizioneVeicoloTextBox.Text = sDescrFilters.ToString();
            }

            if (isAlim)
            {
                sBuilder.AppendFormat("{0}Alim.: {1};", sBuilder.Length > 0 ? "; " : string.Empty, msg.info.alimentazione);
            }
            if (isCuBiC)
            {
                sBuilder.AppendFormat("{0}cc: {1};", sBuilder.Length > 0 ? "; " : string.Empty, msg.info.cilindrata);
            }
            if (isKW)
            {
                // The label is "CV" and shows msg.info.cavalli, while presence is decided by
                // msg.info.kilowatt.
                sBuilder.AppendFormat("{0}CV: {1};", sBuilder.Length > 0 ? "; " : string.Empty, msg.info.cavalli);
            }
            if (isCompany)
            {
                if (sBuilder.Length > 0) sBuilder.AppendLine();
                string sAssicurato = msg.info.assicurazione.is_assicurato ? "Si" : "No";
                string sClasseAmbientale = string.Empty;
                if (msg.info.ambientale != null) sClasseAmbientale = msg.info.ambientale.classe;
                sBuilder.AppendFormat("Compagnia: {0}; Scad.Polizza: {1}; Assicurato: {2}; Classe: {3}", msg.info.assicurazione.compagnia, msg.info.assicurazione.scadenza_polizza, sAssicurato, sClasseAmbientale);
                DateTime? dtScadPolizza = new DateTime?();
                OxygenTargaWebService.Utility.TryMakeDateTime(msg.info.assicurazione.scadenza_polizza, ref dtScadPolizza);
                this.ScadPolizza = dtScadPolizza;
                this.Compagnia = msg.info.assicurazione.compagnia;
            }
            this.ResultRicercaBancaDati.SearchResultText = sBuilder.ToString();

            if (isTelaio && msg.info.telaio.Length >= 15)
            {
                this.telaioTextBox.Text = msg.info.telaio;
            }

            DateTime? dtImmatricolazione = new DateTime?();
            OxygenTargaWebService.Utility.TryMakeDateTime(msg.info.immatricolazione, ref dtImmatricolazione);
            // Setting the picker raises its ValueChanged handler, which turns the date filter on
            // whenever a date was parsed.
            dataImmatricolazioneDateTimePicker.Value = dtImmatricolazione;

            foreach (TipoAlimentazioneCheck tipoAlimentazione in this.tipiAlimentazione)
            {
                // The fuel is matched by name, ignoring case. The first match is checked, turns
                // the fuel filter on and is selected in the combo box.
                if (string.Compare(msg.info.alimentazione, tipoAlimentazione.TipoAlimentazione.Nome, true) == 0)
                {
                    tipoAlimentazione.Checked = true;
                    this.FiltriRicercaBancaDati.IsFiltroAlimentazioneChecked = true;
                    SetSelectedItemComboAlimentazione(tipoAlimentazione);
                    break;
                }
            }

            if (isCuBiC)
            {
                double iCC = 0;
                if (double.TryParse(msg.info.cilindrata, out iCC))
                {
                    // Displacement becomes a window of 25 on each side. For example, 1598 gives
                    // 1573–1623.
                    double low = iCC - 25;
                    double high = iCC + 25;
                    cilindrataRangeSlider.HigherValue = high;
                    cilindrataRangeSlider.LowerValue = low;
                    this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked = true;
                }
            }
            if (isKW)
            {
                double iKW = 0;
                if (double.TryParse(msg.info.kilowatt, out iKW))
                {
                    // Power becomes a window of 5 kW on each side. For example, 85 gives 80–90.
                    double low = iKW - 5;
                    double high = iKW + 5;
                    potenzaRangeSlider.HigherValue = high;
                    potenzaRangeSlider.LowerValue = low;
                    this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked = true;
                }
            }

            // ClearingFilters was left true by ResetAllFilters(true) and must be cleared, or
            // SearchVehicles would return at once. OK becomes the default so Enter accepts the
            // result.
            this.ClearingFilters = false;
            this.okButton.IsDefault = true;
            this.SearchVehicles();
        }

        /// <summary>
        /// Plate lookup through the plate API, awaited on the UI thread with the wait cursor held
        /// until the reply arrives. A null response means a connection failure. A non-blank message
        /// is shown even when a result follows. A missing result or a negative stateCode means not
        /// found. The returned version ids then drive the search, and the first version supplies
        /// the prefill values.
        /// </summary>
        private async void searchByTargaButton_Click(object sender, RoutedEventArgs e)
        {

            bool isMarca = false;
            bool isModel = false;
            bool isCompany = false;
            bool isCuBiC = false;
            bool isKW = false;
            bool isAlim = false;
            bool isTelaio = false;
            bool isImma = false;

            try
            {
                this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso = true;
                this.immediateVehicleSearchCheckBox.IsChecked = false;

                BancaDatiWebApi.ApiBancadatiClient apiBd = new BancaDatiWebApi.ApiBancadatiClient(_apiBancadatiEndpoint);
                // All three are cleared first, so a failed lookup leaves no data from the previous
                // plate for getSelectedData.
                this.versioniTargaResponse = null;
                this.resultVersioneTarga = null;
                this.filtroListaVersioni = new List<int>();

                BancaDatiWebApi.VersioneTarga versione = null;

                int tipoVeicoloCod = 0;
                if (tipoVeicoloChecked != null
                        && tipoVeicoloChecked.TipoVeicolo != null)
                {
                    tipoVeicoloCod = tipoVeicoloChecked.TipoVeicolo.Cod;
                }

                // The normalized plate is what the API receives, the same form getSelectedData
                // later returns in Targa.
                string targa = DRAROTEC.Data.DataExtensionMethods.ToNormalizedPlate(this.targaTextBox.Text);

                using (new WaitCursor())
                {
                    this.versioniTargaResponse = await apiBd.GetVersioniTargaAsync(targa, _sentinelId.ToString(), _apiKey, this._apiBancadatiTargaSearchTimeoutSec);
                }

                if (this.versioniTargaResponse == null)
                {
                    MessageBox.Show(Properties.Resources.TARGA_WEBSERVICE_CONN_FAIL);
                    return;
                }

                if (!string.IsNullOrWhiteSpace(this.versioniTargaResponse.message))
                {
                    MessageBox.Show(this.versioniTargaResponse.message);
                }


                this.resultVersioneTarga = this.versioniTargaResponse.result;

                if (this.resultVersioneTarga == null)
                {
                    MessageBox.Show(Properties.Resources.TARGA_WEBSERVICE_RESULT_NOT_FOUND);
                    return;
                }
                else
                {
                    if (this.resultVersioneTarga.stateCode < 0)
                    {
                        MessageBox.Show(Properties.Resources.TARGA_WEBSERVICE_RESULT_NOT_FOUND);
                        return;
                    }
                }

                // When this list has ids, Search limits versions to them, and all the presence
                // flags below stay false. The search then runs on the id list alone, without
                // prefilled description, fuel or ranges.
                this.filtroListaVersioni = this.versioniTargaResponse.GetDrarotecVesioniIds();

                if (this.resultVersioneTarga.versioni != null
                    && this.resultVersioneTarga.versioni.Count > 0)
                {

                    versione = this.resultVersioneTarga.versioni.First();

                }


                if (this.filtroListaVersioni.Count == 0)
                {
                    isTelaio = !string.IsNullOrWhiteSpace(this.resultVersioneTarga.telaio);
                    // Insurance counts as present only when a status exists and the company name
                    // is not blank.
                    isCompany = this.resultVersioneTarga.statusAssicurazione.HasValue
                                && !string.IsNullOrWhiteSpace(this.resultVersioneTarga.compagniaAssicurazione);
                    isImma = this.resultVersioneTarga.dataPrimaImmatricolazioneItalia.HasValue;
                    if (versione != null)
                    {
                        isMarca = !string.IsNullOrWhiteSpace(versione.DsMar);
                        isModel = !string.IsNullOrWhiteSpace(versione.DsMod);
                        isCuBiC = versione.cilindrata != 0;
                        isKW = versione.potenzaKw != 0;
                        isAlim = !string.IsNullOrWhiteSpace(versione.alimentazione);
                    }
                }


                ResetAllFilters(true);

                StringBuilder sBuilder = new StringBuilder();

                if (isMarca || isModel)
                {
                    string strDescrModello = string.Empty;
                    this.m_SearchParams.m_sOriginalDescrModelloFoundByTarga = string.Empty;
                    if (isMarca)
                    {
                        strDescrModello = versione.DsMar.Trim(' ');
                        sBuilder.Append(strDescrModello);
                    }
                    if (isMarca && isModel)
                    {
                        sBuilder.Append(" ");
                    }
                    StringBuilder sDescrFilters = new StringBuilder(sBuilder.ToString());
                    if (isModel)
                    {
                        this.m_SearchParams.m_sOriginalDescrModelloFoundByTarga = versione.DsMod.Trim(' ');
                        if (isMarca
                            && versione.DsMod.Contains(strDescrModello))
                        {
                            this.m_SearchParams.m_sOriginalDescrModelloFoundByTarga = this.m_SearchParams.m_sOriginalDescrModelloFoundByTarga.TrimStart(strDescrModello.ToCharArray()).TrimStart(' ');
                        }
                        sBuilder.Append(this.m_SearchParams.m_sOriginalDescrModelloFoundByTarga);
                        sDescrFilters.Append(FirstWord(this.m_SearchParams.m_sOriginalDescrModelloFoundByTarga));
                    }
                    this.descrizioneVeicoloTextBox.Text = sDescrFilters.ToString();
                }

                if (isAlim)
                {
                    sBuilder.AppendFormat("{0}Alim.: {1};", sBuilder.Length > 0 ? "; " : string.Empty, versione.alimentazione);
                }

                if (isCuBiC)
                {
                    sBuilder.AppendFormat("{0}cc: {1};", sBuilder.Length > 0 ? "; " : string.Empty, versione.cilindrata);
                }

                if (isKW)
                {
                    sBuilder.AppendFormat("{0}KW: {1};", sBuilder.Length > 0 ? "; " : string.Empty, versione.potenzaKw);
                }

                if (isCompany)
                {

                    if (sBuilder.Length > 0) sBuilder.AppendLine();

                    string sAssicurato = this.resultVersioneTarga?.isAssicurato == true ? "Si" : "No";
                    string sClasseAmbientale = this.resultVersioneTarga?.classeAmbientale ?? string.Empty;

                    this.Compagnia = this.resultVersioneTarga?.compagniaAssicurazione ?? "";
                    this.ScadPolizza = this.resultVersioneTarga?.scadenzaPolizza;

                    // The expiry date is written as dd/MM/yyyy. A missing date leaves that part
                    // empty.
                    sBuilder.Append("Compagnia: " + this.Compagnia + "; Scad.Polizza: " + this.ScadPolizza?.ToString("dd/MM/yyyy") + "; Assicurato: " + sAssicurato + "; Classe: " + sClasseAmbientale);

                }
                this.ResultRicercaBancaDati.SearchResultText = sBuilder.ToString();

                if (isTelaio && this.resultVersioneTarga.telaio.Length >= 15)
                {
                    this.telaioTextBox.Text = this.resultVersioneTarga.telaio;
                }

                if (isImma)
                {
                    dataImmatricolazioneDateTimePicker.Value = this.resultVersioneTarga.dataPrimaImmatricolazioneItalia;
                }


                if (isAlim)
                {
                    int iTipoAlim;
                    // Fuel codes are trimmed before the map lookup. Unknown codes, id 0 and ids
                    // with no loaded fuel type leave the fuel filter unset.
                    if (VehicleBrowserWindow.AlimentazioneMap.TryGetValue(versione.alimentazione.Trim(), out iTipoAlim)
                        && iTipoAlim != 0)
                    {
                        TipoAlimentazioneCheck tipoAlimReg = this.tipiAlimentazione.Where(ta => ta.TipoAlimentazione.Id == iTipoAlim).FirstOrDefault();
                        if (tipoAlimReg != null)
                        {
                            tipoAlimReg.Checked = true;
                            this.FiltriRicercaBancaDati.IsFiltroAlimentazioneChecked = true;
                            SetSelectedItemComboAlimentazione(tipoAlimReg);
                        }
                    }
                }

                if (isCuBiC)
                {

                    // The same windows as the older lookup: 25 on each side for displacement and 5
                    // on each side for power, using the API's numeric values directly.
                    double low = versione.cilindrata - 25d;
                    double high = versione.cilindrata + 25d;
                    cilindrataRangeSlider.HigherValue = high;
                    cilindrataRangeSlider.LowerValue = low;
                    this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked = true;

                }

                if (isKW)
                {
                    double low = versione.potenzaKw - 5d;
                    double high = versione.potenzaKw + 5d;
                    potenzaRangeSlider.HigherValue = high;
                    potenzaRangeSlider.LowerValue = low;
                    this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked = true;
                }

                // Ends clearing mode left by ResetAllFilters(true) so that SearchVehicles actually
                // runs.
                this.ClearingFilters = false;
                this.okButton.IsDefault = true;
                this.SearchVehicles();
                versione = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// The null check covers events raised while InitializeComponent is still building the
        /// window. The toggle handlers below follow the same rule.
        /// </summary>
        private void CHK_ONOFF_FILTRO_DESCR_Checked(object sender, RoutedEventArgs e)
        {
            if (this.immediateVehicleSearchCheckBox == null) return;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        private void CHK_ONOFF_FILTRO_DESCR_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.immediateVehicleSearchCheckBox == null) return;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        private void CHK_ONOFF_FILTRO_TELAIO_Checked(object sender, RoutedEventArgs e)
        {
            if (this.immediateVehicleSearchCheckBox == null) return;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        private void CHK_ONOFF_FILTRO_TELAIO_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.immediateVehicleSearchCheckBox == null) return;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        private void CHK_ONOFF_FILTRO_DTIMMAT_Checked(object sender, RoutedEventArgs e)
        {
            if (this.immediateVehicleSearchCheckBox == null) return;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        private void CHK_ONOFF_FILTRO_DTIMMAT_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.immediateVehicleSearchCheckBox == null) return;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        private void CHK_ONOFF_FILTRO_ALIMENTAZIONE_Checked(object sender, RoutedEventArgs e)
        {
            if (this.immediateVehicleSearchCheckBox == null) return;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true)
            {
                this.SetSelectedItemComboAlimentazione();
                this.SearchVehicles();
            }
        }

        /// <summary>
        /// Also ignored while clearing or during a plate search, so that EnableAll(false) and the
        /// auto-adjust loop switching this filter off do not start extra searches. The displacement
        /// and power Unchecked handlers follow the same rule.
        /// </summary>
        private void CHK_ONOFF_FILTRO_ALIMENTAZIONE_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.immediateVehicleSearchCheckBox == null
                || this.ClearingFilters || this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso) return;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        private void CHK_ONOFF_FILTRO_CILINDRATA_Checked(object sender, RoutedEventArgs e)
        {
            if (this.immediateVehicleSearchCheckBox == null) return;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        private void CHK_ONOFF_FILTRO_CILINDRATA_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.immediateVehicleSearchCheckBox == null
                || this.ClearingFilters || this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso) return;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        private void CHK_ONOFF_FILTRO_POTENZA_Checked(object sender, RoutedEventArgs e)
        {
            if (this.immediateVehicleSearchCheckBox == null) return;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        private void CHK_ONOFF_FILTRO_POTENZA_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.immediateVehicleSearchCheckBox == null
                || this.ClearingFilters || this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso) return;
            if (this.immediateVehicleSearchCheckBox.IsChecked == true) this.SearchVehicles();
        }

        /// <summary>
        /// Syncs the fuel combo box with the check list. A checked ITEM is selected directly.
        /// Otherwise the first checked entry in the combo box's items is used, and when none is
        /// checked the selection is left as it is. Before the combo box has items it does nothing.
        /// </summary>
        private void SetSelectedItemComboAlimentazione(TipoAlimentazioneCheck ITEM = null)
        {
            if (CBOX_TIPI_ALIMENTAZIONE.ItemsSource == null) return;
            if (ITEM != null && ITEM.Checked)
            {
                CBOX_TIPI_ALIMENTAZIONE.SelectedItem = ITEM;
            }
            else
            {
                foreach (TipoAlimentazioneCheck TA in CBOX_TIPI_ALIMENTAZIONE.ItemsSource)
                {
                    if (TA != null && TA.Checked)
                    {
                        CBOX_TIPI_ALIMENTAZIONE.SelectedItem = TA;
                        break;
                    }
                }
            }
        }


    }
}
