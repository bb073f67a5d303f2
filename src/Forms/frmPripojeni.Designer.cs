namespace BraviRex.Forms
{
    partial class frmPripojeni
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbxPort = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnObnovit = new System.Windows.Forms.Button();
            this.btnPripojit = new System.Windows.Forms.Button();
            this.pcbPripojeni = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPripojeni)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxPort
            // 
            this.cbxPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxPort.FormattingEnabled = true;
            this.cbxPort.Location = new System.Drawing.Point(12, 383);
            this.cbxPort.Name = "cbxPort";
            this.cbxPort.Size = new System.Drawing.Size(1194, 28);
            this.cbxPort.Sorted = true;
            this.cbxPort.TabIndex = 0;
            this.cbxPort.SelectedIndexChanged += new System.EventHandler(this.cbxPort_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 367);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Vyberte port :";
            // 
            // btnObnovit
            // 
            this.btnObnovit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnObnovit.Location = new System.Drawing.Point(12, 489);
            this.btnObnovit.Name = "btnObnovit";
            this.btnObnovit.Size = new System.Drawing.Size(1194, 56);
            this.btnObnovit.TabIndex = 2;
            this.btnObnovit.Text = "OBNOVIT";
            this.btnObnovit.UseVisualStyleBackColor = true;
            this.btnObnovit.Click += new System.EventHandler(this.btnObnovit_Click);
            // 
            // btnPripojit
            // 
            this.btnPripojit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPripojit.Location = new System.Drawing.Point(12, 427);
            this.btnPripojit.Name = "btnPripojit";
            this.btnPripojit.Size = new System.Drawing.Size(1194, 56);
            this.btnPripojit.TabIndex = 3;
            this.btnPripojit.Text = "PŘIPOJIT";
            this.btnPripojit.UseVisualStyleBackColor = true;
            this.btnPripojit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPripojit_MouseClick);
            // 
            // pcbPripojeni
            // 
            this.pcbPripojeni.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcbPripojeni.Image = global::BraviRex.Properties.Resources.Pripojeni_Disconnected;
            this.pcbPripojeni.Location = new System.Drawing.Point(0, 0);
            this.pcbPripojeni.Name = "pcbPripojeni";
            this.pcbPripojeni.Size = new System.Drawing.Size(1218, 364);
            this.pcbPripojeni.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbPripojeni.TabIndex = 4;
            this.pcbPripojeni.TabStop = false;
            // 
            // frmPripojeni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1218, 622);
            this.Controls.Add(this.pcbPripojeni);
            this.Controls.Add(this.btnPripojit);
            this.Controls.Add(this.btnObnovit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbxPort);
            this.Name = "frmPripojeni";
            this.Text = "PŘIPOJENI";
            ((System.ComponentModel.ISupportInitialize)(this.pcbPripojeni)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cbxPort;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnObnovit;
        private System.Windows.Forms.Button btnPripojit;
        private System.Windows.Forms.PictureBox pcbPripojeni;
    }
}
