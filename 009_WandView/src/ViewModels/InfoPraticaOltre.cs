/*
 * Holds three public fields: an integer id and the two strings stato and statoLavorazione.
 */
namespace WandView.ViewModels
{
    public class InfoPraticaOltre
    {
        public int id;
        public string stato;
        public string statoLavorazione;
    }
}
