namespace BrareVel.BezdratovaCasomira.WinFormsApp
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_pridatZaznam = new System.Windows.Forms.Button();
            this.btn_pripojeni = new System.Windows.Forms.Button();
            this.bocniPanel = new System.Windows.Forms.Panel();
            this.btn_vysledky = new System.Windows.Forms.Button();
            this.picBox_pripojeni = new System.Windows.Forms.PictureBox();
            this.btn_off = new System.Windows.Forms.Button();
            this.btn_minimal = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cc_pridat = new BrareVel.BezdratovaCasomira.WinFormsApp.cc_pridat();
            this.ccPripojeni1 = new BrareVel.BezdratovaCasomira.WinFormsApp.ccPripojeni();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_pripojeni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel1.Controls.Add(this.btn_pridatZaznam);
            this.panel1.Controls.Add(this.btn_pripojeni);
            this.panel1.Controls.Add(this.bocniPanel);
            this.panel1.Controls.Add(this.btn_vysledky);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(143, 186);
            this.panel1.TabIndex = 17;
            // 
            // btn_pridatZaznam
            // 
            this.btn_pridatZaznam.FlatAppearance.BorderSize = 0;
            this.btn_pridatZaznam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pridatZaznam.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btn_pridatZaznam.ForeColor = System.Drawing.Color.White;
            this.btn_pridatZaznam.Image = ((System.Drawing.Image)(resources.GetObject("btn_pridatZaznam.Image")));
            this.btn_pridatZaznam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_pridatZaznam.Location = new System.Drawing.Point(12, 62);
            this.btn_pridatZaznam.Name = "btn_pridatZaznam";
            this.btn_pridatZaznam.Size = new System.Drawing.Size(131, 62);
            this.btn_pridatZaznam.TabIndex = 20;
            this.btn_pridatZaznam.Text = " PŘIDAT";
            this.btn_pridatZaznam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_pridatZaznam.UseVisualStyleBackColor = true;
            this.btn_pridatZaznam.Click += new System.EventHandler(this.btn_zaznam_Click);
            // 
            // btn_pripojeni
            // 
            this.btn_pripojeni.FlatAppearance.BorderSize = 0;
            this.btn_pripojeni.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pripojeni.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btn_pripojeni.ForeColor = System.Drawing.Color.White;
            this.btn_pripojeni.Image = ((System.Drawing.Image)(resources.GetObject("btn_pripojeni.Image")));
            this.btn_pripojeni.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_pripojeni.Location = new System.Drawing.Point(12, 0);
            this.btn_pripojeni.Name = "btn_pripojeni";
            this.btn_pripojeni.Size = new System.Drawing.Size(131, 62);
            this.btn_pripojeni.TabIndex = 18;
            this.btn_pripojeni.Text = " PŘIPOJENÍ";
            this.btn_pripojeni.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_pripojeni.UseVisualStyleBackColor = true;
            this.btn_pripojeni.Click += new System.EventHandler(this.btn_pripojeni_Click);
            // 
            // bocniPanel
            // 
            this.bocniPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.bocniPanel.Location = new System.Drawing.Point(0, 0);
            this.bocniPanel.Name = "bocniPanel";
            this.bocniPanel.Size = new System.Drawing.Size(12, 62);
            this.bocniPanel.TabIndex = 18;
            this.bocniPanel.Visible = false;
            // 
            // btn_vysledky
            // 
            this.btn_vysledky.FlatAppearance.BorderSize = 0;
            this.btn_vysledky.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_vysledky.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btn_vysledky.ForeColor = System.Drawing.Color.White;
            this.btn_vysledky.Image = ((System.Drawing.Image)(resources.GetObject("btn_vysledky.Image")));
            this.btn_vysledky.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_vysledky.Location = new System.Drawing.Point(12, 124);
            this.btn_vysledky.Name = "btn_vysledky";
            this.btn_vysledky.Size = new System.Drawing.Size(131, 62);
            this.btn_vysledky.TabIndex = 19;
            this.btn_vysledky.Text = " VÝSLEDKY";
            this.btn_vysledky.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_vysledky.UseVisualStyleBackColor = true;
            this.btn_vysledky.Click += new System.EventHandler(this.btn_vysledky_Click_1);
            // 
            // picBox_pripojeni
            // 
            this.picBox_pripojeni.Image = ((System.Drawing.Image)(resources.GetObject("picBox_pripojeni.Image")));
            this.picBox_pripojeni.Location = new System.Drawing.Point(879, 2);
            this.picBox_pripojeni.Name = "picBox_pripojeni";
            this.picBox_pripojeni.Size = new System.Drawing.Size(33, 33);
            this.picBox_pripojeni.TabIndex = 24;
            this.picBox_pripojeni.TabStop = false;
            // 
            // btn_off
            // 
            this.btn_off.FlatAppearance.BorderSize = 0;
            this.btn_off.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_off.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btn_off.ForeColor = System.Drawing.Color.White;
            this.btn_off.Image = ((System.Drawing.Image)(resources.GetObject("btn_off.Image")));
            this.btn_off.Location = new System.Drawing.Point(956, 0);
            this.btn_off.Name = "btn_off";
            this.btn_off.Size = new System.Drawing.Size(33, 33);
            this.btn_off.TabIndex = 20;
            this.btn_off.UseVisualStyleBackColor = true;
            this.btn_off.Click += new System.EventHandler(this.btn_off_Click);
            // 
            // btn_minimal
            // 
            this.btn_minimal.FlatAppearance.BorderSize = 0;
            this.btn_minimal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_minimal.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btn_minimal.ForeColor = System.Drawing.Color.White;
            this.btn_minimal.Image = ((System.Drawing.Image)(resources.GetObject("btn_minimal.Image")));
            this.btn_minimal.Location = new System.Drawing.Point(917, 0);
            this.btn_minimal.Name = "btn_minimal";
            this.btn_minimal.Size = new System.Drawing.Size(33, 33);
            this.btn_minimal.TabIndex = 20;
            this.btn_minimal.UseVisualStyleBackColor = true;
            this.btn_minimal.Click += new System.EventHandler(this.btn_minimal_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(678, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(194, 31);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // cc_pridat
            // 
            this.cc_pridat.Location = new System.Drawing.Point(143, 29);
            this.cc_pridat.Name = "cc_pridat";
            this.cc_pridat.Size = new System.Drawing.Size(729, 157);
            this.cc_pridat.TabIndex = 26;
            this.cc_pridat.Visible = false;
            // 
            // ccPripojeni1
            // 
            this.ccPripojeni1.ComPort = null;
            this.ccPripojeni1.Location = new System.Drawing.Point(143, 0);
            this.ccPripojeni1.Name = "ccPripojeni1";
            this.ccPripojeni1.Size = new System.Drawing.Size(729, 186);
            this.ccPripojeni1.stavPripojeni = false;
            this.ccPripojeni1.TabIndex = 25;
            this.ccPripojeni1.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(992, 186);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cc_pridat);
            this.Controls.Add(this.ccPripojeni1);
            this.Controls.Add(this.picBox_pripojeni);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_off);
            this.Controls.Add(this.btn_minimal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBox_pripojeni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_pripojeni;
        private System.Windows.Forms.Button btn_vysledky;
        private System.Windows.Forms.Button btn_pridatZaznam;
        private System.Windows.Forms.Panel bocniPanel;
        private System.Windows.Forms.Button btn_minimal;
        private System.Windows.Forms.Button btn_off;
        private System.Windows.Forms.PictureBox picBox_pripojeni;
        private ccPripojeni ccPripojeni1;
        private cc_pridat cc_pridat;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
