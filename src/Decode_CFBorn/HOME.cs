/*
 * Decodes lists of Italian fiscal codes into birth date, sex and municipality and shows the
 * results in a grid. At construction the municipality list is loaded from system/COD_COMUNI.txt
 * into Program.ListaComuni. The decode button starts bgrWorker, and its completion handler reads
 * lines from either the chosen file or the text box, depending on the selected tab's Tag.
 * elabora_file rebuilds the shared DataTable, adds one row per input line and then binds the table
 * to the grid; abbandona_decode lets the Stop button end the loop early. Progress and errors are
 * prepended to txt_info through log_aggiorna.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;

namespace Decode_CFBorn
{
    public partial class HOME : Form
    {
        #region "funzioni"
        //PROCEDURA D'INIZIALIZZAZIONE DELLA TABELLA DATI
        private bool creaTabella()
        {
            //STRUTTURAZIONE DELLE COLONNE DELLA TABELLA
            table = new DataTable("Codifica");
            // Rebuilds table from scratch on each run, so the results of an earlier decode are
            // discarded. The column names set here are the exact keys aggiungiRigaTabella writes
            // to, so renaming one means renaming both.
            DataColumn col;//VARIABILE

            //COSTRUZIONE COLONNA NUMERO RIGO
            col = new DataColumn();
            // Column i holds the 1-based position of the source line, and blank and undecoded
            // lines are counted too.
            col.DataType = System.Type.GetType("System.Int32");
            col.ColumnName = "i";

            //COSTRUZIONE COLONNA CF
            table.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "CF";

            //COSTRUZIONE COLONNA GIORNO NASCITA
            table.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "GIORNO NASCITA";

            //COSTRUZIONE COLONNA MESE NASCITA 
            table.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "MESE NASCITA";

            //COSTRUZIONE COLONNA ANNO NASCITA
            table.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "ANNO NASCITA";

            //COSTRUZIONE COLONNA SESSO
            table.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "SESSO";

            //COSTRUZIONE COLONNA CITTA
            table.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "CITTA'";

            //COSTRUZIONE COLONNA PROVINCIA
            table.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "PROV";
            table.Columns.Add(col);

            // Always reports success, and elabora_file ignores the value.
            return true;
        }
        
        //FUNZIONE PER L'AGGIUNTA DI UN RIGO ALLA TABELLA
        private bool aggiungiRigaTabella(string cf, string giorno, string mese, string anno, string sesso, string citta, string prov, int indice)
        {
            try
            {
                DataRow riga = table.NewRow();//CREO UN NUOVO RIGO

                //ASSEGNO I VALORI AL RIGO
                riga["i"] = indice;
                riga["CF"] = cf;
                riga["GIORNO NASCITA"] = giorno;
                riga["MESE NASCITA"] = mese;
                riga["ANNO NASCITA"] = anno;
                riga["SESSO"] = sesso;
                riga["CITTA'"] = citta;
                riga["PROV"] = prov;

                //AGGIUNGO IL RIGO
                table.Rows.Add(riga);
            }
            catch
            {
                // Any exception while filling or adding the row is turned into false instead of
                // propagating. elabora_file discards this result, so that line simply has no row.
                return false;
            }
            return true;
        }        
        //CARICA IN TABELLA
        private bool caricaTableInDataGrid() {
            //MOSTRA TABELLA IN GRIGLIA
            try
            {
                // Clearing removes the seven designer-defined columns, so after binding the grid
                // shows the DataTable's own eight columns, including i.
                dt_result.Columns.Clear();//SVUOTO GRIGLIA
                dt_result.DataSource = table;//CARICO CON TABELLA NORMALE
            }
            catch
            {
                return false;
            }
            return true;
        }


        #endregion

        #region "eventi"
        //EVENTO CHE CARICA IL FILE
        private void bt_carica_Click(object sender, EventArgs e)
        {
            // Only .txt files are offered, and cancelling the dialog leaves path_file and txt_file
            // unchanged.
            OpenFileDialog opf = new OpenFileDialog();
            opf.Filter = "Txt Files|*.txt";
            opf.Title = "Seleziona Elenco CF";
          

            if (opf.ShowDialog() == DialogResult.OK)
            {//SE OK
                txt_file.Text = opf.FileName;
                // The file tab's processing reads path_file, not the read-only text box.
                path_file = opf.FileName;
                log_aggiorna("Path File: " + opf.FileName);
            }
        }
        
        //EVENTO ABOUT
        private void bt_about_Click(object sender, EventArgs e)
        {
            // ShowDialog opens the About form modally, so HOME stays blocked until it closes.
            About frm = new About();//FINESTRATA
            frm.BringToFront();//FINESTRA SEMPRE IN PRIMO PIANO
            frm.ShowDialog();//MOSTRA FINESTRA
        }

        /// <summary>
        /// Fills Program.ListaComuni from system/COD_COMUNI.txt under Program.path_software and
        /// returns true once the file has been read. A missing directory is created and gives
        /// false, and a missing file triggers Program.util.editCODcomuni followed by a repeated
        /// check.
        /// </summary>
        private bool loadCOD()
        {
             if (Directory.Exists(Program.path_software + "/system/"))
            {//SE ESISTE DIRECTORY
                 if (File.Exists(Program.path_software + "/system/COD_COMUNI.txt"))
                 {
                     int i = 0;
                     // The list is cleared first, so repeated loads don't duplicate entries and
                     // the error count below covers only this read.
                     Program.ListaComuni.Clear();
                     string line;
                     StreamReader file = new StreamReader(Program.path_software + "/system/COD_COMUNI.txt");
                     while ((line = file.ReadLine()) != null)
                     {
                         i++;
                         // The first line is a header and is never parsed.
                         if (i != 1)
                         {//SE NON 1^ RIG
                             char[] delimiterChars = { ';' };
                             // A limit of 3 keeps any further semicolons inside the third field.
                             // The fields are code, province and name, in the order Set expects.
                             string[] record = line.Split(delimiterChars, 3);
                             if (record.Length == 3)
                             {//SE RECORD E' COMPLETO
                                 comune solo = new comune();
                                 solo.Set(record[0], record[1], record[2]);
                                 Program.ListaComuni.Add(solo);
                             }
                             else
                             {//SE RECORD INCOMPLETO
                                 log_aggiorna("Incongruenza in: RIGA " + i.ToString() + " - " + line);
                             }
                         }
                     }
                     // i counted the header too, so after the decrement it equals the number of
                     // data lines. Example: a header plus 100 lines, 2 of them malformed, gives i
                     // 101, then 100, with 98 comuni loaded and n_errori 2.
                     i--;
                     file.Close();
                     int n_errori = i - Program.ListaComuni.Count;
                     if (n_errori != 0)
                     { // SE CI SONO ERRORI
                         log_aggiorna("Errori riscontrati: " + n_errori.ToString());
                     }
                     //CONTROLLA NUMERO RIGHE E LO EFFETTIVO
                     log_aggiorna("Comuni Caricati: " + Program.ListaComuni.Count.ToString());

                     return true;
                 }
                 else
                 {//SE NON TROVA FILE
                     // After editCODcomuni the method calls itself, so the result here is that of
                     // the repeated directory and file check.
                     Program.util.editCODcomuni();
                     return loadCOD();
                 }
            }
            else
            {//SE NO DIRECTORY
                // The directory is created so that a later start finds it, but loading stops here
                // with false.
                Directory.CreateDirectory(Program.path_software + "/system/");
                MessageBox.Show("Nessun file trovato");               
                return false;

            }
        }
        //FUNZIONI ED EVENTI PER LA PROGRESS BAR
        private void ProgresBar_inizializza(int elementi)
        {
            // Maximum equals the number of input lines, and elabora_file steps once per processed
            // line, so the bar is full only when every line has been handled.
            progresBar.Maximum = elementi;
            progresBar.Value = 0;
            progresBar.Step = 1;
        }
        private void ProgresBar_incrementa()
        {
            progresBar.PerformStep();

        }
        //AGGIORNAMENTO INFORMAZIONI
        private void log_aggiorna(string testo)
        {
            string precedente = txt_info.Text;
            DateTime ora = DateTime.Now;
            // Each message gets a zero-padded HH:mm:ss stamp and goes on top of the earlier text,
            // so the newest entry is first; at 9:05:03 the line reads "09:05:03 - text".
            txt_info.Text = (ora.Hour < 10 ? "0" + ora.Hour.ToString() : ora.Hour.ToString()) + ":" + (ora.Minute < 10 ? "0" + ora.Minute.ToString() : ora.Minute.ToString()) + ":" + (ora.Second < 10 ? "0" + ora.Second.ToString() : ora.Second.ToString()) + " - " + testo + "\r\n" + precedente;
        }
 

        
        //EVENTO PRINCIPALE DI AVVIO DELL'ELABORAZIONE "SILENTE"
        private void bt_elabora_Click(object sender, EventArgs e)
        {
            // BackgroundWorker raises RunWorkerCompleted on the thread that started it, so
            // bgrWorker_RunWorkerCompleted, where decoding happens, runs on the UI thread and can
            // touch controls directly.
            bgrWorker.RunWorkerAsync();//RUNNA L'EVENTO BKGW
        }

        //FUNZIONE PRINCIPALE CHE ELABORA I FILE
        private void elabora_file(string[] elencoCF)
        {
                //CREAZIONE DELLA NUOVA TABELLA
                creaTabella();
                // bt_stop is enabled only while the loop runs and is disabled again at the end.
                termina_decod = false;
                bt_stop.Enabled = true;
                int i = 0; int n=0;
                foreach (string riga in elencoCF)
                {
                    // This is checked before each line. bt_stop_Click sets it, and the DoEvents
                    // call below lets that click be handled in the middle of the loop.
                    if (abbandona_decode)
                    {
                        break;
                    }
                    i++;
                    // Lines are trimmed first, so surrounding spaces don't stop a 16-character
                    // code from being recognised. The CF column stores the trimmed text.
                    string line = riga.Trim();
                    int lunghezza = line.Length;
                    bool isnum = false;
                    if (int.TryParse(line, out n))
                    {
                        //se numerico
                        isnum = true;
                    }
                    //VARIABILI DI APPOGGIO DATI
                    string giorno = "", mese = "", anno = "", sesso = ""; //VALORI PARZIALI
                    string citta = "", prov = "";//OUTPUT
                    string cf = line;
                    // Only trimmed lines of exactly 16 characters that don't parse as an int are
                    // decoded. Any other line, blank ones included, still becomes a row with only
                    // CF and i filled.
                    if (lunghezza == 16 & !isnum)
                    {//SE CODICE FISCALE
                        
                        //ESTRAI DATI DI NASCITA
                        string sDatiData = line.Substring(6, 5);//DATA DI NASCITA
                        // Characters 6 to 10 of the code are passed to splidData, and its result
                        // is read by position as day, month, year and sex.
                        string[] splitData = Program.util.splidData(sDatiData);//ARRAY DATI: [GG-MM-AAAA-SESSO]
                        
                        try
                        {
                            giorno = splitData[0];
                            mese = splitData[1];
                            anno = splitData[2];
                            sesso = splitData[3];
                        }
                        finally { }



                        //ESTRAI IL CODICE DEL COMUNE
                        string codComune = line.Substring(11, 4).ToUpper();
                        // Characters 11 to 14, upper-cased, form the municipality code. The list
                        // is scanned in order and the first entry with an equal code supplies city
                        // and province; with no match both stay empty.
                        try
                        {
                            for (int j = 0; j < Program.ListaComuni.Count; j++)
                            {
                                comune lst = (comune)Program.ListaComuni[j];//CONVERTE VALORE IN CLASSE COMUNE
                                string COD_comune = lst.GetValue("cod");
                                if (COD_comune.Equals(codComune))
                                {

                                    citta = lst.GetValue("nominativo");//PRENDE NOMINATIVO COMUNE
                                    prov = lst.GetValue("provincia");//PRENDE PROVINCIA
                                    break;
                                }
                            }
                        }
                        finally { }
                    }//FINE

                    //AGGIUNTA DATI NELLA TABELLA
                    try
                    {
                        // i is 1-based and counts every line reached, so row numbers match line
                        // positions in the input.
                        aggiungiRigaTabella(cf, giorno, mese, anno, sesso, citta, prov, i);
                    }
                    catch { }
                    ProgresBar_incrementa();
                    // DoEvents processes pending messages, including a Stop click and progress bar
                    // repaints, while this loop holds the UI thread.
                    Application.DoEvents();//GESTISCE GLI EVENTI IN ATTESA (STOP)
                }
                // The table is bound even after a stop, so the rows decoded so far are shown.
                if(caricaTableInDataGrid())
                {//SE TERMINA IN MANIERA CORRETTA
                    if (abbandona_decode)
                    {//SE INTERROTTO DALL'UTENTE
                        // The flag is reset here so the next run isn't stopped at its first line.
                        abbandona_decode = false;
                        log_aggiorna("Decodifica interrotta dall'utente");
                    }
                    else
                    {//NORMALTERMINAZIONE
                        log_aggiorna("Decodifica Terminata con Successo");
                    }
                }
                else
                {
                    log_aggiorna("Errore nella decodifica");
                }

                bt_stop.Enabled = false;
            
        }

        private void bt_stop_Click(object sender, EventArgs e)
        {
            // This only sets the flag, and the loop in elabora_file acts on it before its next
            // line.
            abbandona_decode = true;
        }

        private void bgrWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //CONTROLLA SE IL FOGLIO ATTIVO E' IL FILE OPPURE L'ELENCO
            TabPage tbPg = tabInput.SelectedTab;//LEGGE LA SCHEDA SELEZIONATA
            // The designer sets the Tag values "file" and "elenco" on the two tab pages, and they
            // choose the input source. Any other tag does nothing.
            object srcTag = tbPg.Tag;//PRENDE VALORE TAG
            switch (srcTag as string)
            {
                case "file"://FILE
                    // path_file stays empty until a file is chosen, and File.Exists returns false
                    // for an empty path, so using the file tab without a selection shows this
                    // warning.
                    if (!File.Exists(path_file))
                    {//SE FILE NON ESISTE
                        MessageBox.Show("FILE NON TROVATO", "AVVISO");
                        
                    }
                    else
                    {//SE FILE ESISTE
                        List<string> listaCF = new List<string>();
                        int n_righe = 0;
                        string line;
                        //PARTE FILE
                        StreamReader file = new StreamReader(path_file);//APERTURA FILE
                        // Every line is kept, blank ones included, so the count and row indices
                        // follow the file exactly.
                        while ((line = file.ReadLine()) != null)
                        {
                            //ELENCO FILE INTERO
                            n_righe++;
                            listaCF.Add(line);
                        }
                        file.Close();
                        //faccio partire la progress bar
                        ProgresBar_inizializza(n_righe);
                        log_aggiorna("In Codifica " + n_righe + " CF");
                        elencazione_cod = listaCF.ToArray();

                        elabora_file(elencazione_cod);//AVVIO ELAB
                    }
                    break;
                case "elenco"://ELENCO
                    string[] read_cf = txt_list_cf.Lines;
                    int n_account = read_cf.Length;
                    // An empty text box yields no lines. A box holding only blank lines still
                    // passes and produces empty rows.
                    if (n_account == 0)
                    {//SE NON CF
                        MessageBox.Show("NESSUN CODICE INSERITO", "AVVISO");
                    }
                    else
                    {//SE INSERITI
                        //faccio partire la progress bar
                        ProgresBar_inizializza(n_account);
                        log_aggiorna("In Codifica " + n_account + " CF");
                        elencazione_cod = read_cf;
                        elabora_file(elencazione_cod);//AVVIO ELAB
                    }
                    break;
            }//FINE SWITCH


        }
        #endregion
        private void HOME_Load(object sender, EventArgs e)
        {
            bgrWorker.RunWorkerCompleted += bgrWorker_RunWorkerCompleted;
        }
        public HOME()
        {
            // InitializeComponent must run first because log_aggiorna writes to txt_info. The
            // municipality list is then loaded once, before any decode can run.
            InitializeComponent();
            log_aggiorna("Inizializzazione in corso...\r\n-------------------------------");
            loadCOD();
        }       
    }
}
