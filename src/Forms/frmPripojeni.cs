/*
 * Lets the user pick a serial port and connect or disconnect the robot, keeping the shared state
 * on frmMain.instance: Ports, isConnected and activepos. GetAvailablePorts stores the system's
 * port names there, and ListAvailablePorts must run after it because it fills the combo box from
 * that stored array. Connecting and disconnecting go through frmMain.instance, and
 * pripojitConnectionCheck then redraws the button, combo box and picture from isConnected.
 * frmMain.instance must already exist when this form is built.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace BraviRex.Forms

{
    public partial class frmPripojeni : Form
    {
        public static frmPripojeni instance;

        public string SelectedPort;

        public frmPripojeni()
        {
            InitializeComponent();
            GetAvailablePorts();
            ListAvailablePorts();
            instance = this;

            pripojitConnectionCheck();
        }

        /// <summary>
        /// Overeni pripojeni robota k pocitaci
        /// Pokud je robot pripojen -> tlacitko Pripojit je ovlivneno odpojacni a naopak
        /// </summary>

        private void pripojitConnectionCheck()
        {
            //Predchozi obrazek se po vymene uvolni
            Image predchoziObrazek = pcbPripojeni.Image;

            // While connected, the port list is locked so the port cannot change under an open
            // connection; the disconnected branch also resets all six activepos entries.
            if (frmMain.instance.isConnected == true)
            {
                btnPripojit.Text = "ODPOJIT";
                cbxPort.Enabled = false;

                pcbPripojeni.Image = BraviRex.Properties.Resources.Pripojeni_Connected;
            }
            else
            {
                btnPripojit.Text = "PŘIPOJIT";

                cbxPort.Enabled = true;
                pcbPripojeni.Image = BraviRex.Properties.Resources.Pripojeni_Disconnected;

                //Pri odpojeni -> nastaveni defaultnich hodnot rozsahu servomotoru (dle manuelu robota) 
                frmMain.instance.activepos[0] = 90;
                frmMain.instance.activepos[1] = 120;
                frmMain.instance.activepos[2] = 90;
                frmMain.instance.activepos[3] = 150;
                frmMain.instance.activepos[4] = 90;
                frmMain.instance.activepos[5] = 130;
            }

            // The old image is disposed only after the new one is assigned, so the picture box
            // never shows a disposed image.
            predchoziObrazek?.Dispose();
        }

        /// <summary>
        /// Vypise dostupne COM porty na robota
        /// </summary>
        public void ListAvailablePorts()
        {
            cbxPort.Items.Clear();

            // The empty case queries the system again, while the items themselves come from the
            // array stored by GetAvailablePorts.
            if (SerialPort.GetPortNames().Length == 0)
            {
                cbxPort.Text = "Nenalezen žádný dostupný port";
                cbxPort.Enabled = false;
                btnPripojit.Enabled = false;
            }
            else
            {
                cbxPort.Enabled = true;
                btnPripojit.Enabled = true;

                foreach (string item in frmMain.instance.Ports)
                {
                    cbxPort.Items.Add(item);
                    Console.WriteLine(item);

                    // This runs on every pass, and selecting raises SelectedIndexChanged, which
                    // copies the text into SelectedPort; the combo box is sorted, so Ports[0] need
                    // not end up at index 0.
                    if (frmMain.instance.Ports[0] != null)
                    {
                        cbxPort.SelectedItem = frmMain.instance.Ports[0];
                    }
                }
            }
        }

        private void cbxPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedPort = cbxPort.GetItemText(cbxPort.SelectedItem);
        }

        //Obnoveni vypisu COM portu
        private void btnObnovit_Click(object sender, EventArgs e)
        {
            GetAvailablePorts();
            ListAvailablePorts();
        }

        //nalezeni COM portu
        public void GetAvailablePorts()
        {
            frmMain.instance.Ports = SerialPort.GetPortNames();
        }
        private void btnPripojit_MouseClick(object sender, MouseEventArgs e)
        {
            if (frmMain.instance.isConnected == true)
            {
                
                frmMain.instance.DisconnectPort();
            }
            else
            {
                
                frmMain.instance.ConnectPort();

            }


            // The UI follows whatever isConnected holds after the call, not which branch ran.
            pripojitConnectionCheck();
        }
    }
}
