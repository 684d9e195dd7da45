/*
 * Enumerations for the API request kind and package state, with Italian display descriptions.
 */
using System.ComponentModel;

namespace BancaDatiWebApi
{
    public enum ApiRequestTypes
    {
        RicercaTarga = 1
    }

    public enum StatoPacchettoTypes
    {
        [Description("Da attivare")]
        DaAttivare,
        [Description("Attivo")]
        Attivo
    }
}
