using System;
using System.Collections;
using System.Windows.Forms;

namespace Decode_CFBorn
{
    /// <summary>
    /// Static state shared by every form; HOME fills ListaComuni at startup.
    /// </summary>
    static class Program
    {
        //CARTELLA CHE CONTIENE IL PROGRAMMA
        public static string path_software = AppDomain.CurrentDomain.BaseDirectory;
        //ELENCO DEI COMUNI CARICATI (OGGETTI comune)
        public static ArrayList ListaComuni = new ArrayList();
        //FUNZIONI DI DECODIFICA
        public static utils util = new utils();

        //PUNTO DI AVVIO DEL PROGRAMMA
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, otherwise it throws, so it stays ahead of new
            // HOME().
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HOME());
        }
    }
}
