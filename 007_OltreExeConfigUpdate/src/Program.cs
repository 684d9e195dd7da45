/*
 * Checks that the executable named as the only argument has a matching .config file, then has
 * OltreExeConfigUpdate update it.
 */
using System;
using System.Linq;
using System.IO;

namespace OltreExeConfigUpdate
{
    class Program
    {
        /// <summary>
        /// Exit codes: 1 for a wrong argument count, 2 for a missing config, -1 for any exception,
        /// 0 on success.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Count() != 1)
            {
                return 1;
            }
            String exePath = args[0];
            // For example, app.exe gives app.exe.config.
            String configPath = exePath + ".config";
            if (!File.Exists(configPath))
            {
                return 2;
            }            
            try
            {
                OltreExeConfigUpdate oecu = new OltreExeConfigUpdate(exePath);
                oecu.UpdateConfig();
            }
            catch (Exception e)
            {
                Console.WriteLine("Problemi durante il controllo/aggiornamento del file .config. motivo:\n{0}\nPremere un tasto ...", e.Message);
                Console.Beep();
                // Waits for a key so the message stays readable before exiting.
                Console.ReadKey(true);
                return -1;
            }
            return 0;
        }
    }
}
