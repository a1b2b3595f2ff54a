namespace BrareVel.BezdratovaCasomira.WinFormsApp
{
    partial class ccPripojeni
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ccPripojeni));
            this.panel1 = new System.Windows.Forms.Panel();
            this.bocniPanel_menuPripojeni = new System.Windows.Forms.Panel();
            this.cmbBox_nazevPortu = new System.Windows.Forms.ComboBox();
            this.lbl_dostupnaZarizeni = new System.Windows.Forms.Label();
            this.btn_odpoj = new System.Windows.Forms.Button();
            this.btn_pripoj = new System.Windows.Forms.Button();
            this.btn_najit = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel1.Controls.Add(this.btn_odpoj);
            this.panel1.Controls.Add(this.btn_pripoj);
            this.panel1.Controls.Add(this.btn_najit);
            this.panel1.Controls.Add(this.bocniPanel_menuPripojeni);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(134, 186);
            this.panel1.TabIndex = 0;
            // 
            // bocniPanel_menuPripojeni
            // 
            this.bocniPanel_menuPripojeni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.bocniPanel_menuPripojeni.Location = new System.Drawing.Point(0, 0);
            this.bocniPanel_menuPripojeni.Name = "bocniPanel_menuPripojeni";
            this.bocniPanel_menuPripojeni.Size = new System.Drawing.Size(6, 62);
            this.bocniPanel_menuPripojeni.TabIndex = 1;
            // 
            // cmbBox_nazevPortu
            // 
            this.cmbBox_nazevPortu.Enabled = false;
            this.cmbBox_nazevPortu.Font = new System.Drawing.Font("Century Gothic", 20.25F, System.Drawing.FontStyle.Bold);
            this.cmbBox_nazevPortu.FormattingEnabled = true;
            this.cmbBox_nazevPortu.Location = new System.Drawing.Point(272, 101);
            this.cmbBox_nazevPortu.Name = "cmbBox_nazevPortu";
            this.cmbBox_nazevPortu.Size = new System.Drawing.Size(337, 40);
            this.cmbBox_nazevPortu.TabIndex = 1;
            this.cmbBox_nazevPortu.SelectedIndexChanged += new System.EventHandler(this.cmbBox_nazevPortu_SelectedIndexChanged);
            // 
            // lbl_dostupnaZarizeni
            // 
            this.lbl_dostupnaZarizeni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_dostupnaZarizeni.Font = new System.Drawing.Font("Century Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_dostupnaZarizeni.ForeColor = System.Drawing.Color.White;
            this.lbl_dostupnaZarizeni.Location = new System.Drawing.Point(272, 49);
            this.lbl_dostupnaZarizeni.Name = "lbl_dostupnaZarizeni";
            this.lbl_dostupnaZarizeni.Size = new System.Drawing.Size(337, 49);
            this.lbl_dostupnaZarizeni.TabIndex = 0;
            this.lbl_dostupnaZarizeni.Text = "DOSTUPNÁ ZAŘÍZENÍ";
            this.lbl_dostupnaZarizeni.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_odpoj
            // 
            this.btn_odpoj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_odpoj.Enabled = false;
            this.btn_odpoj.FlatAppearance.BorderSize = 0;
            this.btn_odpoj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_odpoj.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.btn_odpoj.ForeColor = System.Drawing.Color.White;
            this.btn_odpoj.Image = BrareVel.BezdratovaCasomira.WinFormsApp.Properties.Resources.ODPOJikonaBlack;
            this.btn_odpoj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_odpoj.Location = new System.Drawing.Point(6, 124);
            this.btn_odpoj.Name = "btn_odpoj";
            this.btn_odpoj.Size = new System.Drawing.Size(128, 62);
            this.btn_odpoj.TabIndex = 3;
            this.btn_odpoj.Text = "ODPOJIT";
            this.btn_odpoj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_odpoj.UseVisualStyleBackColor = false;
            this.btn_odpoj.Click += new System.EventHandler(this.btn_odpoj_Click);
            // 
            // btn_pripoj
            // 
            this.btn_pripoj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_pripoj.Enabled = false;
            this.btn_pripoj.FlatAppearance.BorderSize = 0;
            this.btn_pripoj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pripoj.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.btn_pripoj.ForeColor = System.Drawing.Color.White;
            this.btn_pripoj.Image = ((System.Drawing.Image)(resources.GetObject("btn_pripoj.Image")));
            this.btn_pripoj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_pripoj.Location = new System.Drawing.Point(6, 62);
            this.btn_pripoj.Name = "btn_pripoj";
            this.btn_pripoj.Size = new System.Drawing.Size(128, 62);
            this.btn_pripoj.TabIndex = 2;
            this.btn_pripoj.Text = " PŘIPOJIT";
            this.btn_pripoj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_pripoj.UseVisualStyleBackColor = false;
            this.btn_pripoj.Click += new System.EventHandler(this.btn_pripoj_Click);
            // 
            // btn_najit
            // 
            this.btn_najit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_najit.FlatAppearance.BorderSize = 0;
            this.btn_najit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_najit.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.btn_najit.ForeColor = System.Drawing.Color.White;
            this.btn_najit.Image = ((System.Drawing.Image)(resources.GetObject("btn_najit.Image")));
            this.btn_najit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_najit.Location = new System.Drawing.Point(6, 0);
            this.btn_najit.Name = "btn_najit";
            this.btn_najit.Size = new System.Drawing.Size(128, 62);
            this.btn_najit.TabIndex = 1;
            this.btn_najit.Text = "  NAJÍT";
            this.btn_najit.UseVisualStyleBackColor = false;
            this.btn_najit.Click += new System.EventHandler(this.btn_najit_Click);
            // 
            // ccPripojeni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_dostupnaZarizeni);
            this.Controls.Add(this.cmbBox_nazevPortu);
            this.Controls.Add(this.panel1);
            this.Name = "ccPripojeni";
            this.Size = new System.Drawing.Size(651, 186);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_najit;
        private System.Windows.Forms.Panel bocniPanel_menuPripojeni;
        private System.Windows.Forms.Button btn_odpoj;
        private System.Windows.Forms.Button btn_pripoj;
        private System.Windows.Forms.ComboBox cmbBox_nazevPortu;
        private System.Windows.Forms.Label lbl_dostupnaZarizeni;
    }
}
