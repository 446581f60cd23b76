namespace spiderWEB7
{
    partial class IgnitionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TaldaLio.Windows.Forms.RensaFen rensaFen1;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rensaFen1 = new TaldaLio.Windows.Forms.RensaFen();
            this.SuspendLayout();
            // 
            // rensaFen1
            // 
            this.rensaFen1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rensaFen1.Location = new System.Drawing.Point(0, 0);
            this.rensaFen1.Name = "rensaFen1";
            this.rensaFen1.Size = new System.Drawing.Size(184, 362);
            this.rensaFen1.TabIndex = 0;
            this.rensaFen1.UrlClick += new TaldaLio.Windows.Forms.RensaFen.UrlClickEventHandler(this.rensaFen1_UrlClick);
            // 
            // IgnitionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(184, 362);
            this.Controls.Add(this.rensaFen1);
            this.Name = "IgnitionForm";
            this.Tag = "IGNITION";
            this.Text = "Ignition 2.0";
            this.ResumeLayout(false);

        }
    }
}
