/*
 * Drives the main form through reflection, calling its private fields and handlers the way the UI
 * would, and checks the municipality list loading, decoding from a text box and from a file,
 * stopping a run, and the date rules of utils.splidData. The tests rewrite the list file and share
 * the static state in Program, so they must run one at a time.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

//I TEST CAMBIANO LA CARTELLA system E LO STATO DI Program: MAI IN PARALLELO
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Decode_CFBorn.Tests
{
    public class HOMETest
    {
        const string UOMO = "RSSMRA80A01H501U", DONNA = "BNCLRA85M45F205P", PIVA = "12345678901";
        /// <summary>
        /// Same list file the form reads at startup; the tests edit it and put back its content
        /// afterwards.
        /// </summary>
        static readonly string LISTA = Program.path_software + "/system/COD_COMUNI.txt";

        static object campo(HOME home, string nome)
        {
            // If the name matches no private instance field, GetField returns null and the call
            // throws NullReferenceException.
            return typeof(HOME).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(home);
        }
        static void chiama(HOME home, string nome, params object[] argomenti)
        {
            // Exceptions thrown by the handler come back wrapped in TargetInvocationException.
            typeof(HOME).GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(home, argomenti);
        }
        static string log(HOME home)
        {
            // The form writes its messages in txt_info, so the tests read results there.
            return ((TextBox)campo(home, "txt_info")).Text;
        }

        //DECODIFICA COME DA CLICK SU DECODIFICA, CON IL GESTORE CHE HOME_Load REGISTRA
        static void decodifica(HOME home, int scheda)
        {
            ((TabControl)campo(home, "tabInput")).SelectedIndex = scheda;
            chiama(home, "HOME_Load", home, EventArgs.Empty);
            chiama(home, "bt_elabora_Click", home, EventArgs.Empty);
            DateTime limite = DateTime.Now.AddSeconds(30);
            // Processes pending window messages until the success message shows up, giving up
            // after 30 seconds; the asserts below then fail if the run had not ended.
            while (!log(home).Contains("Decodifica Terminata con Successo") && DateTime.Now < limite)
            {
                Application.DoEvents();
            }
            // Rows are numbered from 1 in input order. The blank line gives a row with only its
            // number, and the 11-digit code is kept but nothing is decoded from it.
            var righe = home.table.Rows;
            Assert.Equal(4, righe.Count);
            Assert.Equal(new object[] { 1, UOMO, "01", "01", "1980", "M", "ROMA", "RM" }, righe[0].ItemArray);
            Assert.Equal(new object[] { 2, DONNA, "05", "08", "1985", "F", "MILANO", "MI" }, righe[1].ItemArray);
            Assert.Equal(new object[] { 3, "", "", "", "", "", "", "" }, righe[2].ItemArray);
            Assert.Equal(new object[] { 4, PIVA, "", "", "", "", "", "" }, righe[3].ItemArray);
        }

        [Fact]
        public void AvvioCaricaElencoComuni()
        {
            using (HOME home = new HOME())
            {
                // Loading happens in the constructor, so no Load call is needed here.
                Assert.Equal(20, Program.ListaComuni.Count);
                Assert.Contains("Comuni Caricati: 20", log(home));
                Assert.DoesNotContain("Errori", log(home));
            }
        }

        [Fact]
        public void AvvioConElencoDifettosoOMancante()
        {
            string originale = File.ReadAllText(LISTA);
            try
            {
                File.AppendAllText(LISTA, "X000;XX\r\n");
                using (HOME home = new HOME())
                {
                    Assert.Contains("Incongruenza in: RIGA 22 - X000;XX", log(home));
                    Assert.Contains("Errori riscontrati: 1", log(home));
                    Assert.Contains("Comuni Caricati: 20", log(home));
                }

                File.Delete(LISTA);
                using (HOME home = new HOME())
                {
                    // When the file is missing the form creates it with only the header line and
                    // loads nothing.
                    Assert.Equal("COD;PROV;COMUNE", File.ReadAllText(LISTA).Trim());
                    Assert.Empty(Program.ListaComuni);
                    Assert.Contains("Comuni Caricati: 0", log(home));
                }
            }
            finally
            {
                // Runs even if an assert fails, so later tests find the original 20 entries.
                File.WriteAllText(LISTA, originale);
            }
        }

        [Fact]
        public void DecodificaDaElenco()
        {
            using (HOME home = new HOME())
            {
                ((TextBox)campo(home, "txt_list_cf")).Lines = new[] { UOMO, DONNA, "", PIVA };
                decodifica(home, 1);
            }
        }

        [Fact]
        public void DecodificaDaFile()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, UOMO + "\r\n" + DONNA + "\r\n\r\n" + PIVA + "\r\n");
                using (HOME home = new HOME())
                {
                    home.path_file = file;
                    decodifica(home, 0);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void StopInterrompeLaDecodifica()
        {
            using (HOME home = new HOME())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                string[] elenco = new string[300];
                for (int i = 0; i < elenco.Length; i++) elenco[i] = UOMO;
                ((TextBox)campo(home, "txt_list_cf")).Lines = elenco;
                ((TabControl)campo(home, "tabInput")).SelectedIndex = 1;

                //STOP PREMUTO DA UN EVENTO CHE ARRIVA SOLO SE IL CICLO LO LASCIA PASSARE
                timer.Interval = 1;
                // Stops itself first so bt_stop_Click runs only once.
                timer.Tick += (s, e) => { timer.Stop(); chiama(home, "bt_stop_Click", s, e); };
                timer.Start();
                // Blocks the UI thread past the 1 ms interval, so the tick is already pending when
                // the decode loop next lets messages through.
                Thread.Sleep(50);
                // Called directly, with null arguments, to run the decoding on this thread.
                chiama(home, "bgrWorker_RunWorkerCompleted", null, null);
                Assert.True(home.table.Rows.Count < elenco.Length);
                Assert.Contains("Decodifica interrotta dall'utente", log(home));

                //LA DECODIFICA SEGUENTE VA FINO IN FONDO
                chiama(home, "bgrWorker_RunWorkerCompleted", null, null);
                // Exactly 300 rows, so the rows of the stopped run must not stay in the table.
                Assert.Equal(elenco.Length, home.table.Rows.Count);
                Assert.Contains("Decodifica Terminata con Successo", log(home));
            }
        }
    }

    public class utilsTest
    {
        [Fact]
        public void splidDataRegole()
        {
            utils util = new utils();
            // Input is two year digits, a month letter and two day digits. A day over 40 means a
            // woman, and 40 is subtracted: 41 gives 01 and F.
            Assert.Equal(new[] { "01", "01", "1980", "F" }, util.splidData("80A41"));//GIORNO OLTRE 40: DONNA
            Assert.Equal(new[] { "01", "01", "2005", "M" }, util.splidData("05A01"));//NATO DAL 2000
            Assert.Equal(new[] { "01", "", "1980", "M" }, util.splidData("80Z01"));//MESE SCONOSCIUTO
            Assert.Equal(new[] { "01", "01", "", "M" }, util.splidData("XXA01"));//ANNO NON NUMERICO
            Assert.Equal(new[] { "", "01", "1980", "" }, util.splidData("80AXX"));//GIORNO NON NUMERICO
            // Input shorter than five characters gives four empty fields.
            Assert.Equal(new[] { "", "", "", "" }, util.splidData("80A4"));//TROPPO CORTO
        }
    }
}
