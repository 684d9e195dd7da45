using System.Linq;
using System.Windows;
using WandModel;

namespace WandView
{
    /// <summary>
    /// Lists the archive vehicles it is given; OK or a double click returns the selected one.
    /// </summary>
    public partial class ResultVeihicleSearchWindow : Window
    {
        public ResultVeihicleSearchWindow()
        {
            InitializeComponent();
        }

        public IQueryable<Veicolo> Veicoli
        {
            set { veicoliDataGrid.ItemsSource = value.ToList(); }
        }

        public Veicolo VeicoloSelezionato => veicoliDataGrid.SelectedItem as Veicolo;

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            if (VeicoloSelezionato != null) DialogResult = true;
        }
    }
}
