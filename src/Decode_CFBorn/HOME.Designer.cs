using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Decode_CFBorn
{
    partial class HOME
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HOME));
            this.bt_carica = new System.Windows.Forms.Button();
            this.bt_about = new System.Windows.Forms.Button();
            this.bt_elabora = new System.Windows.Forms.Button();
            this.txt_file = new System.Windows.Forms.TextBox();
            this.dt_result = new System.Windows.Forms.DataGridView();
            this.codfis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.giorno_nascita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mese_nascita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.anno_nascita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sesso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.citta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prov = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_info = new System.Windows.Forms.TextBox();
            this.bt_stop = new System.Windows.Forms.Button();
            this.txt_list_cf = new System.Windows.Forms.TextBox();
            this.tabInput = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lb_file_descrizione = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lb_elenco_descrizione = new System.Windows.Forms.Label();
            this.progresBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dt_result)).BeginInit();
            this.tabInput.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_carica
            // 
            this.bt_carica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bt_carica.Location = new System.Drawing.Point(6, 62);
            this.bt_carica.Name = "bt_carica";
            this.bt_carica.Size = new System.Drawing.Size(65, 37);
            this.bt_carica.TabIndex = 2;
            this.bt_carica.Text = "CARICA";
            this.bt_carica.UseVisualStyleBackColor = false;
            this.bt_carica.Click += new System.EventHandler(this.bt_carica_Click);
            // 
            // bt_about
            // 
            this.bt_about.Location = new System.Drawing.Point(606, 4);
            this.bt_about.Name = "bt_about";
            this.bt_about.Size = new System.Drawing.Size(28, 23);
            this.bt_about.TabIndex = 8;
            this.bt_about.Text = "?";
            this.bt_about.UseVisualStyleBackColor = true;
            this.bt_about.Click += new System.EventHandler(this.bt_about_Click);
            // 
            // bt_elabora
            // 
            this.bt_elabora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bt_elabora.Location = new System.Drawing.Point(498, 34);
            this.bt_elabora.Name = "bt_elabora";
            this.bt_elabora.Size = new System.Drawing.Size(135, 144);
            this.bt_elabora.TabIndex = 4;
            this.bt_elabora.Text = "DECODIFICA";
            this.bt_elabora.UseVisualStyleBackColor = false;
            this.bt_elabora.Click += new System.EventHandler(this.bt_elabora_Click);
            // 
            // txt_file
            // 
            this.txt_file.Location = new System.Drawing.Point(76, 71);
            this.txt_file.Name = "txt_file";
            this.txt_file.ReadOnly = true;
            this.txt_file.Size = new System.Drawing.Size(393, 20);
            this.txt_file.TabIndex = 3;
            // 
            // dt_result
            // 
            this.dt_result.AllowUserToAddRows = false;
            this.dt_result.AllowUserToDeleteRows = false;
            this.dt_result.AllowUserToResizeRows = false;
            this.dt_result.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dt_result.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codfis,
            this.giorno_nascita,
            this.mese_nascita,
            this.anno_nascita,
            this.sesso,
            this.citta,
            this.prov});
            this.dt_result.Location = new System.Drawing.Point(13, 237);
            this.dt_result.Name = "dt_result";
            this.dt_result.Size = new System.Drawing.Size(621, 290);
            this.dt_result.TabIndex = 6;
            // 
            // codfis
            // 
            this.codfis.HeaderText = "CF";
            this.codfis.Name = "codfis";
            this.codfis.ReadOnly = true;
            // 
            // giorno_nascita
            // 
            this.giorno_nascita.HeaderText = "GIORNO NASCITA";
            this.giorno_nascita.Name = "giorno_nascita";
            this.giorno_nascita.ReadOnly = true;
            // 
            // mese_nascita
            // 
            this.mese_nascita.HeaderText = "MESE NASCITA";
            this.mese_nascita.Name = "mese_nascita";
            this.mese_nascita.ReadOnly = true;
            // 
            // anno_nascita
            // 
            this.anno_nascita.HeaderText = "ANNO NASCITA";
            this.anno_nascita.Name = "anno_nascita";
            this.anno_nascita.ReadOnly = true;
            // 
            // sesso
            // 
            this.sesso.HeaderText = "SESSO";
            this.sesso.Name = "sesso";
            this.sesso.ReadOnly = true;
            // 
            // citta
            // 
            this.citta.HeaderText = "CITTA\'";
            this.citta.Name = "citta";
            this.citta.ReadOnly = true;
            // 
            // prov
            // 
            this.prov.HeaderText = "PROVINCIA";
            this.prov.Name = "prov";
            this.prov.ReadOnly = true;
            // 
            // txt_info
            // 
            this.txt_info.BackColor = System.Drawing.Color.White;
            this.txt_info.Location = new System.Drawing.Point(13, 534);
            this.txt_info.Multiline = true;
            this.txt_info.Name = "txt_info";
            this.txt_info.ReadOnly = true;
            this.txt_info.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_info.Size = new System.Drawing.Size(621, 73);
            this.txt_info.TabIndex = 7;
            // 
            // bt_stop
            // 
            this.bt_stop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.bt_stop.Enabled = false;
            this.bt_stop.Location = new System.Drawing.Point(498, 201);
            this.bt_stop.Name = "bt_stop";
            this.bt_stop.Size = new System.Drawing.Size(135, 30);
            this.bt_stop.TabIndex = 5;
            this.bt_stop.Text = "STOP";
            this.bt_stop.UseVisualStyleBackColor = false;
            this.bt_stop.Click += new System.EventHandler(this.bt_stop_Click);
            // 
            // txt_list_cf
            // 
            this.txt_list_cf.AcceptsReturn = true;
            this.txt_list_cf.AllowDrop = true;
            this.txt_list_cf.Location = new System.Drawing.Point(6, 58);
            this.txt_list_cf.Multiline = true;
            this.txt_list_cf.Name = "txt_list_cf";
            this.txt_list_cf.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_list_cf.Size = new System.Drawing.Size(463, 129);
            this.txt_list_cf.TabIndex = 2;
            // 
            // tabInput
            // 
            this.tabInput.Controls.Add(this.tabPage1);
            this.tabInput.Controls.Add(this.tabPage2);
            this.tabInput.Location = new System.Drawing.Point(13, 12);
            this.tabInput.Name = "tabInput";
            this.tabInput.SelectedIndex = 0;
            this.tabInput.Size = new System.Drawing.Size(483, 219);
            this.tabInput.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lb_file_descrizione);
            this.tabPage1.Controls.Add(this.txt_file);
            this.tabPage1.Controls.Add(this.bt_carica);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(475, 193);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "file";
            this.tabPage1.Text = "DA FILE";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lb_file_descrizione
            // 
            this.lb_file_descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_file_descrizione.Location = new System.Drawing.Point(6, 4);
            this.lb_file_descrizione.Name = "lb_file_descrizione";
            this.lb_file_descrizione.Size = new System.Drawing.Size(463, 55);
            this.lb_file_descrizione.TabIndex = 9;
            this.lb_file_descrizione.Text = "SELEZIONARE IL FILE TXT CON ELENCO DA DECODIFICARE\r\n- UN CODICE FISCALE PER OGNI R" +
                "IGO\r\n- EVENTUALI RIGHE VUOTE VERRANNO ELABORATE\r\n- EVENTUALI PARTITE IVA RESTITUIRAN" +
                "NO VALORI VUOTI";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lb_elenco_descrizione);
            this.tabPage2.Controls.Add(this.txt_list_cf);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(475, 193);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "elenco";
            this.tabPage2.Text = "DA ELENCO";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lb_elenco_descrizione
            // 
            this.lb_elenco_descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_elenco_descrizione.Location = new System.Drawing.Point(6, 4);
            this.lb_elenco_descrizione.Name = "lb_elenco_descrizione";
            this.lb_elenco_descrizione.Size = new System.Drawing.Size(463, 51);
            this.lb_elenco_descrizione.TabIndex = 8;
            this.lb_elenco_descrizione.Text = "INSERISCI L\'ELENCO DA DECODIFICARE NELLA CASELLA SOTTOSTANTE\r\n- UN CODICE FISCALE PE" +
                "R OGNI RIGO\r\n- EVENTUALI RIGHE VUOTE VERRANNO ELABORATE\r\n- EVENTUALI PARTITE IVA RESTI" +
                "TUIRANNO VALORI VUOTI";
            // 
            // progresBar
            // 
            this.progresBar.Location = new System.Drawing.Point(498, 184);
            this.progresBar.MarqueeAnimationSpeed = 1;
            this.progresBar.Name = "progresBar";
            this.progresBar.Size = new System.Drawing.Size(135, 11);
            this.progresBar.Step = 1;
            this.progresBar.TabIndex = 9;
            // 
            // HOME
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 619);
            this.Controls.Add(this.progresBar);
            this.Controls.Add(this.tabInput);
            this.Controls.Add(this.bt_stop);
            this.Controls.Add(this.txt_info);
            this.Controls.Add(this.dt_result);
            this.Controls.Add(this.bt_elabora);
            this.Controls.Add(this.bt_about);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HOME";
            this.Text = "Decode CFBorn";
            this.Load += new System.EventHandler(this.HOME_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dt_result)).EndInit();
            this.tabInput.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bt_carica;
        private System.Windows.Forms.Button bt_about;
        private System.Windows.Forms.Button bt_elabora;
        private System.Windows.Forms.TextBox txt_file;
        private System.Windows.Forms.DataGridViewTextBoxColumn codfis;
        private System.Windows.Forms.DataGridViewTextBoxColumn giorno_nascita;
        private System.Windows.Forms.DataGridViewTextBoxColumn mese_nascita;
        private System.Windows.Forms.DataGridViewTextBoxColumn anno_nascita;
        private System.Windows.Forms.DataGridViewTextBoxColumn sesso;
        private System.Windows.Forms.DataGridViewTextBoxColumn citta;
        private System.Windows.Forms.DataGridViewTextBoxColumn prov;
        private System.Windows.Forms.TextBox txt_info;
        private System.Windows.Forms.Button bt_stop;
        private System.Windows.Forms.DataGridView dt_result;
        private System.Windows.Forms.TextBox txt_list_cf;
        private System.Windows.Forms.TabControl tabInput;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Label lb_file_descrizione;
        private Label lb_elenco_descrizione;
        private ProgressBar progresBar;
        public string path_file = "";
        private BackgroundWorker bgrWorker = new BackgroundWorker();
        public bool termina_decod = false;

        public System.Data.DataTable table;
        public bool abbandona_decode = false;
        public string[] elencazione_cod;
    }
}
