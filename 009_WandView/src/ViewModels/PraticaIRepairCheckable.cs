/*
 * Wraps an ElencoPratiche for a checkable list owned by PraticheIRepairWindowViewModel. Its fields
 * are exposed with defaults when there is no job, and a checked flag keeps the parent's
 * checkedCount in step. Its "Foto" attachments load lazily, only once, and it counts how many of
 * its photo ids belong to a requested download set. The dispatcher captured at construction runs
 * the collection assignment and notifications on the creating thread, so LoadFotoAsync and
 * UpdateCountFotoToDownload can be called from other threads. The count is only non-zero after the
 * photos are loaded, because it intersects with the loaded ids.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using BriveRex;
using System.Threading.Tasks;
using System;
using System.Windows.Threading;
using System.Threading;

namespace WandView.ViewModels
{
    public class PraticaIRepairCheckable : BaseViewModel
    {
        /// <summary>
        /// Captured in the first constructor; the second constructor leaves it null, so the
        /// ?.Invoke calls then skip their work.
        /// </summary>
        private readonly Dispatcher _uiDispatcher;
        /// <summary>
        /// Allows at most one load at a time, so concurrent LoadFotoAsync calls do not each call
        /// the service.
        /// </summary>
        private readonly SemaphoreSlim _lockCaricamentoFoto = new SemaphoreSlim(1, 1);

        private ElencoPratiche _pratica;
        private ObservableCollection<ElencoFoto> _foto;

        private PraticheIRepairWindowViewModel _viewModel;
        private bool _checked;

        private string _stato;
        private string _statoLavorazione;

        /// <summary>
        /// Null until UpdateCountFotoToDownload runs, and countFotoToDownload reads 0 while it is
        /// null.
        /// </summary>
        private HashSet<int> _fotoIdsToDownload;

        public PraticaIRepairCheckable(ElencoPratiche pratica, PraticheIRepairWindowViewModel viewModel)
        {
            _uiDispatcher = Dispatcher.CurrentDispatcher;
            _pratica = pratica;
            _foto = null;
            _viewModel = viewModel;
            _checked = false;
            _fotoIdsToDownload = null;

            _stato = "";
            _statoLavorazione = "";
        }

        /// <summary>
        /// Leaves pratica null, so the read-only properties fall back to -1, "" or 0, dataCreazione
        /// is null, and stato and statoLavorazione start as null.
        /// </summary>
        public PraticaIRepairCheckable(PraticheIRepairWindowViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        public ElencoPratiche pratica { get { return _pratica; } }

        public bool check
        {
            get { return _checked; }
            // Each real change moves the parent's checkedCount by one, so setting the same value
            // twice does not count twice.
            set
            {
                if (_checked != value)
                {
                    _checked = value;
                    if (value)
                    {
                        _viewModel.checkedCount++;
                    }
                    else
                    {
                        _viewModel.checkedCount--;
                    }
                    NotifyPropertyChanged("check");
                    NotifyPropertyChanged("checkUi");
                }
            }
        }

        /// <summary>
        /// Same count bookkeeping as check, but it raises no property change notification.
        /// </summary>
        public bool checkUi
        {
            get { return _checked; }
            set
            {
                if (_checked != value)
                {
                    _checked = value;
                    if (value)
                    {
                        _viewModel.checkedCount++;
                    }
                    else
                    {
                        _viewModel.checkedCount--;
                    }
                }
            }
        }

        /// <summary>
        /// -1 marks the absence of a job.
        /// </summary>
        public int idPratica { get { return pratica == null ? -1 : pratica.IdPratica; } }
        public string targa { get { return pratica == null ? "" : pratica.Targa; } }
        public string descrVeicolo { get { return pratica == null ? "" : pratica.DescVeicolo; } }
        public string telaio { get { return pratica == null ? "" : pratica.Telaio; } }
        public string fullNameCliente
        {
            get
            {
                // Cognome and Nome are joined with a space only when both are non-blank; for
                // example "X" and "Y" give "X Y", while "X" with a blank Nome gives "X".
                return pratica != null && pratica.AnagraficaCliente != null ?
                    (pratica.AnagraficaCliente.Cognome + ((string.IsNullOrWhiteSpace(pratica.AnagraficaCliente.Nome) || string.IsNullOrWhiteSpace(pratica.AnagraficaCliente.Cognome)) ? "" : " ") + pratica.AnagraficaCliente.Nome).Trim() :
                    "";
            }
        }
        public DateTime? dataCreazione { get { return pratica == null ? (DateTime?)null : pratica.DataPratica; } }
        public int countFoto { get { return pratica == null ? 0 : pratica.CountFoto; } }

        public int countFotoToDownload { get { return _fotoIdsToDownload == null ? 0 : _fotoIdsToDownload.Count; } }

        /// <summary>
        /// A new set is built on each read, so callers can change it without affecting _foto.
        /// </summary>
        private HashSet<int> fotoIds
        {
            get
            {
                HashSet<int> result = new HashSet<int>();
                if(_foto != null)
                {
                    foreach (ElencoFoto foto in _foto)
                    {
                        result.Add(foto.IdFoto);
                    }
                }
                return result;
            }
        }

        public void UpdateCountFotoToDownload(HashSet<int> fotoIdsToDownload)
        {
            HashSet<int> fotoIds = this.fotoIds;
            // For example, loaded ids {1,2,3} and requested {2,3,9} leave {2,3}, so
            // countFotoToDownload becomes 2.
            fotoIds.IntersectWith(fotoIdsToDownload);
            _fotoIdsToDownload = fotoIds;

            _uiDispatcher?.Invoke(() =>
            {
                NotifyPropertyChanged("countFotoToDownload");
            });
        }

        public ObservableCollection<ElencoFoto> foto
        {
            get { return _foto; }
            // Unlike stato, this setter raises no notification.
            set
            {
                if(_foto != value)
                {
                    _foto = value;
                }
            }
        }

        public async Task LoadFotoAsync(RFrameworkSoapClient client, string password, string loginAzienda, string userName)
        {
            // A fast path that avoids the semaphore once the photos have been loaded.
            if(_foto != null) return;

            await _lockCaricamentoFoto.WaitAsync();

            try
            {
                // Checked again under the lock, because another caller may have finished loading
                // while this one waited.
                if (_foto != null) return;
                // The call is synchronous, so the calling thread is blocked while the service
                // responds.
                ElencoFotoResult fotoResultado = client.GetFotoByIdPratica(password, loginAzienda, userName, idPratica, true);
                List<ElencoFoto> foto = new List<ElencoFoto>();
                // A failed or null result yields an empty collection, which still marks the photos
                // as loaded, so there is no retry.
                if (fotoResultado != null && fotoResultado.Success)
                {
                    foreach (ElencoFoto f in fotoResultado.ElencoFoto)
                    {
                        if (f.AttachmentType != "Foto")
                        {
                            continue;
                        }
                        foto.Add(f);
                    }
                }

                // With no dispatcher the collection is never assigned, and a later call loads
                // again.
                _uiDispatcher?.Invoke(() =>
                {
                    this.foto = new ObservableCollection<ElencoFoto>(foto);
                });
            }
            finally
            {
                // Released in finally, so an exception from the service does not leave later loads
                // waiting forever.
                _lockCaricamentoFoto.Release();
            }
        }

        public string stato
        {
            get { return _stato; }
            set
            {
                if(_stato != value)
                {
                    _stato = value;
                    NotifyPropertyChanged("stato");
                }
            }
        }

        public string statoLavorazione
        {
            get { return _statoLavorazione; }
            set
            {
                if(_statoLavorazione != value)
                {
                    _statoLavorazione = value;
                    NotifyPropertyChanged("statoLavorazione");
                }
            }
        }
    }

}
