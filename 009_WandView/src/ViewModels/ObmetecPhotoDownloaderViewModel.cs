/*
 * Downloads the photos of a list of InfoPraticaObmetec jobs from a SOAP service into a chosen
 * folder, and drives a WPF view with progress counters and a log. The browse command sets the
 * destination folder, which is what enables the start command. Start clears the log, resets
 * progress and creates a cancellation source. It then walks the jobs one after another, asking the
 * service for each job's attachments and writing every "Foto" attachment to its own folder.
 * IsRunning gates all four commands: browse, start and exit are off while a run is active, and
 * cancel is on only then. Cancellation surfaces as an OperationCanceledException and becomes a log
 * entry; the token source is disposed and cleared when the run ends.
 */
using BriveRex;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using WandView.Views;

namespace WandView.ViewModels
{
    // OBMETEC
    public class InfoPraticaObmetec
    {
        public int id;
        public string targa;
        /// <summary>
        /// Used as the per-job progress maximum; only attachments of type "Foto" advance the
        /// per-job counter.
        /// </summary>
        public int countFoto;
    }

    public class ObmetecPhotoDownloaderViewModel : BaseViewModel
    {
        private string _email;
        private string _password;
        /// <summary>
        /// One client instance serves every request of every run.
        /// </summary>
        private RFrameworkSoapClient _client;

        private List<InfoPraticaObmetec> _pratiche;

        /// <summary>
        /// Non-null only while a run is in progress; outside a run, cancel does nothing because of
        /// the null-conditional call.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        private bool _isRunning;

        private string _cartellaDestinazione = string.Empty;
        private int _totaleMax;
        private int _totaleValore;
        private int _praticaMax;
        private int _praticaValore;
        private string _praticaCorrente = string.Empty;

        public ObservableCollection<LogEntry> LogEntries { get; }

        public string cartellaDestinazione
        {
            get => _cartellaDestinazione;
            set
            {
                // The start command's can-execute reads this folder, so it is re-queried whenever
                // SetField reports a change.
                if (SetField(ref _cartellaDestinazione, value))
                    AvviaCommand.RaiseCanExecuteChanged();
            }
        }

        public bool IsRunning
        {
            get => _isRunning;
            private set
            {
                // Every command's can-execute depends on IsRunning, so all four are re-queried
                // together.
                if (SetField(ref _isRunning, value))
                {
                    AvviaCommand.RaiseCanExecuteChanged();
                    AnnullaCommand.RaiseCanExecuteChanged();
                    SfogliaCommand.RaiseCanExecuteChanged();
                    ExitCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public int TotaleMax { get => _totaleMax; private set => SetField(ref _totaleMax, value); }
        /// <summary>
        /// TotaleLabel is computed, so it is notified here too; for example, after 3 of 10 jobs it
        /// reads "3 / 10".
        /// </summary>
        public int TotaleValore { get => _totaleValore; private set { SetField(ref _totaleValore, value); NotifyPropertyChanged(nameof(TotaleValore)); NotifyPropertyChanged(nameof(TotaleLabel)); } }
        public string TotaleLabel => $"{TotaleValore} / {TotaleMax}";

        public int PraticaMax { get => _praticaMax; private set => SetField(ref _praticaMax, value); }
        /// <summary>
        /// Same pattern as TotaleValore: PraticaLabel is recomputed from the value and PraticaMax,
        /// for example "5 / 12".
        /// </summary>
        public int PraticaValore { get => _praticaValore; private set { SetField(ref _praticaValore, value); NotifyPropertyChanged(nameof(PraticaValore)); NotifyPropertyChanged(nameof(PraticaLabel)); } }
        public string PraticaCorrente { get => _praticaCorrente; private set => SetField(ref _praticaCorrente, value); }
        public string PraticaLabel => $"{PraticaValore} / {PraticaMax}";

        public RelayCommand SfogliaCommand { get; }
        public AsyncRelayCommand AvviaCommand { get; }
        public RelayCommand AnnullaCommand { get; }
        public RelayCommand ExitCommand { get; }

        public ObmetecPhotoDownloaderViewModel(string email, string password, List<InfoPraticaObmetec> pratiche)
        {
            _email = email;
            _password = password;
            _client = new RFrameworkSoapClient();
            _pratiche = pratiche;

            LogEntries = new ObservableCollection<LogEntry>();

            SfogliaCommand = new RelayCommand(SfogliaCommandMethod, SfogliaCommandCanExecute);
            AvviaCommand = new AsyncRelayCommand(AvviaCommandMethodAsync, AvviaCommandCanExecute);
            AnnullaCommand = new RelayCommand(AnnullaCommandMethod, AnnullaCommandCanExecute);
            ExitCommand = new RelayCommand(ExitCommandMethod, ExitCommandCanExecute);

            // Backing fields are set directly, with no notification. PraticaMax shows the first
            // job's photo count, or 0 for an empty list, until a run calls ResetProgress.
            _totaleMax = pratiche.Count;
            _totaleValore = 0;
            _praticaMax = pratiche.FirstOrDefault()?.countFoto ?? 0;
            _praticaValore = 0;
        }

        private void SfogliaCommandMethod(object parameter)
        {
            // The dialog opens at the current destination and is disposed by the using block.
            using (var dialog = new FolderBrowserDialog
            {
                Description = "Seleziona la cartella destinazione",
                ShowNewFolderButton = true,
                SelectedPath = cartellaDestinazione
            })
            {
                // If the dialog is cancelled, the previous destination is kept.
                if (dialog.ShowDialog() == DialogResult.OK)
                    cartellaDestinazione = dialog.SelectedPath;
            }
        }

        private bool SfogliaCommandCanExecute(object parameter) => !IsRunning;

        private async Task AvviaCommandMethodAsync(object parameter)
        {
            // IsRunning is set before any awaiting, so a second start or an exit cannot be issued
            // during the run.
            IsRunning = true;
            LogEntries.Clear();
            ResetProgress();

            // A fresh source is created for each run because a cancelled source cannot be reused.
            _cancellationTokenSource = new CancellationTokenSource();
            try
            {
                await SalvaFotoAsync(_pratiche, cartellaDestinazione, _cancellationTokenSource.Token);
                // Per-photo and per-job failures are logged rather than thrown, so the outcome is
                // decided by looking for Error entries in this run's log.
                if (LogEntries.Any(l => l.Livello == LogLevel.Error))
                    AddLog("Download completato con errori.", LogLevel.Error);
                else
                    AddLog("Download completato con successo.", LogLevel.Success);
            }
            catch (OperationCanceledException)
            {
                AddLog("Download annullato dall'utente.", LogLevel.Error);
            }
            catch (Exception ex)
            {
                // Any other exception, for example a failed directory creation, ends the whole run
                // and the remaining jobs are not processed.
                AddLog($"Errore: {ex.Message}", LogLevel.Error);
            }
            finally
            {
                // The finally block runs on success, on cancellation and on error, so the commands
                // are always re-enabled and a later cancel finds no source.
                IsRunning = false;
                _cancellationTokenSource?.Dispose();
                _cancellationTokenSource = null;
            }
        }

        private bool AvviaCommandCanExecute(object parameter) => !IsRunning && !string.IsNullOrWhiteSpace(cartellaDestinazione);

        private async Task SalvaFotoAsync(List<InfoPraticaObmetec> pratiche, string cartellaBase, CancellationToken cancellationToken)
        {
            // The total is taken again from the list passed in, after ResetProgress set it to 0.
            TotaleMax = pratiche.Count;
            TotaleValore = 0;

            foreach (var pratica in pratiche)
            {
                cancellationToken.ThrowIfCancellationRequested();
                // For targa "AB123CD" and id 42 the label reads "AB123CD / 42".
                PraticaCorrente = $"{pratica.targa} / {pratica.id}";
                PraticaMax = pratica.countFoto;
                PraticaValore = 0;

                // The layout is base\targa\id, with each segment passed through NormalizeNome so
                // that characters such as '/' become '_' instead of creating extra levels.
                var cartellaPratica = Path.Combine(
                    cartellaBase,
                    NormalizeNome(pratica.targa),
                    NormalizeNome(pratica.id.ToString())
                );
                // CreateDirectory also creates missing parents and does nothing if the folder
                // exists; the folder is created even when the request below then fails.
                Directory.CreateDirectory(cartellaPratica);

                // The email is passed both as company login and as user name; a failed or empty
                // result is logged as an error and skips the job, but still counts it in the total.
                var response = await _client.GetFotoByIdPraticaAsync(_password, _email, _email, pratica.id, false);

                // A null response, body or result, or Success false, takes the else branch; in
                // that case the logged message may be empty.
                if (response?.Body?.GetFotoByIdPraticaResult is ElencoFotoResult result && result.Success)
                {
                    foreach (var foto in result.ElencoFoto)
                    {
                        // Cancellation is checked before each job and between photos, so a job
                        // already being fetched is waited for before the run stops.
                        cancellationToken.ThrowIfCancellationRequested();

                        // Non-photo attachments are skipped without advancing PraticaValore.
                        if (foto.AttachmentType != "Foto") continue;

                        // An existing file at this path is replaced by WriteAllBytes.
                        var percorso = Path.Combine(cartellaPratica, NormalizeNome(foto.NameFoto));
                        try
                        {
                            File.WriteAllBytes(percorso, foto.Foto);
                            AddLog($"✓ {pratica.targa}\\{pratica.id}\\{foto.NameFoto}", LogLevel.Success);
                        }
                        catch (Exception ex)
                        {
                            // A failed write is logged and the loop moves on to the next photo.
                            AddLog($"✗ {foto.NameFoto}: {ex.Message}", LogLevel.Error);
                        }

                        // The counter advances for failed writes as well, so it measures photos
                        // attempted rather than photos saved.
                        PraticaValore++;
                    }
                }
                else
                {
                    AddLog($"✗ {pratica.targa}\\{pratica.id}: {response?.Body?.GetFotoByIdPraticaResult?.Message}", LogLevel.Error);
                }

                // Jobs whose request failed still advance the total.
                TotaleValore++;
            }
        }

        private void AnnullaCommandMethod(object parameter)
        {
            // Cancel only signals the token; the run stops at its next
            // ThrowIfCancellationRequested check.
            _cancellationTokenSource?.Cancel();
            AnnullaCommand.RaiseCanExecuteChanged();
        }

        private bool AnnullaCommandCanExecute(object parameter) => IsRunning;

        /// <summary>
        /// Closes the window only when the view passes its Window as the command parameter; any
        /// other parameter does nothing.
        /// </summary>
        private void ExitCommandMethod(object parameter)
        {
            (parameter as Window)?.Close();
        }

        private bool ExitCommandCanExecute(object parameter) => !IsRunning;

        private void AddLog(string messaggio, LogLevel livello) => LogEntries.Add(new LogEntry(messaggio, livello));

        private void ResetProgress()
        {
            TotaleMax = 0;
            TotaleValore = 0;
            PraticaMax = 0;
            PraticaValore = 0;
            PraticaCorrente = string.Empty;
        }

        /// <summary>
        /// Replaces each character that is invalid in a file name with '_'; nome must not be null,
        /// because Replace is called on it.
        /// </summary>
        private static string NormalizeNome(string nome)
        {
            foreach (var c in Path.GetInvalidFileNameChars())
                nome = nome.Replace(c, '_');
            return nome;
        }
    }
}
