using System;
using System.Windows.Forms;

namespace BraviRex.Forms
{
    public partial class frmMain : Form
    {
        public static frmMain instance;

        public bool isConnected;

        //Aktualni pozice sesti servomotoru robota
        public int[] activepos = new int[6];

        //Dostupne COM porty, plni je okno pripojeni
        public string[] Ports;

        public frmMain()
        {
            InitializeComponent();
            instance = this;
        }

        //Otevreni okna pripojeni (az po vytvoreni hlavniho okna)
        private void btnPripojeni_Click(object sender, EventArgs e)
        {
            new frmPripojeni().ShowDialog(this);
        }

        /// <summary>
        /// Pripojeni robota na port vybrany v okne pripojeni
        /// Pokud port nejde otevrit, robot zustava odpojen a uzivatel se dozvi proc
        /// </summary>
        public void ConnectPort()
        {
            try
            {
                serialPort.PortName = frmPripojeni.instance.SelectedPort;
                serialPort.Open();
                isConnected = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Port " + frmPripojeni.instance.SelectedPort + " nelze otevřít: " + ex.Message,
                    "PŘIPOJENI", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Odpojeni robota
        public void DisconnectPort()
        {
            serialPort.Close();
            isConnected = false;
        }
    }
}
