namespace BraviRex.Forms
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            this.btnPripojeni = new System.Windows.Forms.Button();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.SuspendLayout();
            // 
            // btnPripojeni
            // 
            this.btnPripojeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPripojeni.Location = new System.Drawing.Point(12, 12);
            this.btnPripojeni.Name = "btnPripojeni";
            this.btnPripojeni.Size = new System.Drawing.Size(360, 56);
            this.btnPripojeni.TabIndex = 0;
            this.btnPripojeni.Text = "PŘIPOJENI";
            this.btnPripojeni.UseVisualStyleBackColor = true;
            this.btnPripojeni.Click += new System.EventHandler(this.btnPripojeni_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 80);
            this.Controls.Add(this.btnPripojeni);
            this.Name = "frmMain";
            this.Text = "BraviRex";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnPripojeni;
        private System.IO.Ports.SerialPort serialPort;
    }
}
