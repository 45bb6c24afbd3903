using System;
using System.Windows.Forms;

namespace Decode_CFBorn
{
    public partial class About : Form
    {
        public About()
        {
            // The controls must exist before lb_info.Text is set; the version shown is the
            // assembly's product version.
            InitializeComponent();
            //NOME, VERSIONE E DESCRIZIONE DEL PROGRAMMA
            lb_info.Text = "Decode CFBorn\r\nVersione " + Application.ProductVersion + "\r\nDecodifica data, sesso e comune di nascita dai codici fiscali";
        }

        //EVENTO OK: CHIUDE LA FINESTRA
        private void bt_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
