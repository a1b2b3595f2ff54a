namespace BrareVel.BezdratovaCasomira.WinFormsApp
{
    partial class cc_pridat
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
            this.lbl_lano1 = new System.Windows.Forms.Label();
            this.lbl_cas1 = new System.Windows.Forms.Label();
            this.lbl_lano2 = new System.Windows.Forms.Label();
            this.lbl_cas2 = new System.Windows.Forms.Label();
            this.lbl_kolo = new System.Windows.Forms.Label();
            this.cmbBox_zavodnik1 = new System.Windows.Forms.ComboBox();
            this.cmbBox_zavodnik2 = new System.Windows.Forms.ComboBox();
            this.cmbBox_kolo = new System.Windows.Forms.ComboBox();
            this.btn_ulozit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_lano1
            // 
            this.lbl_lano1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_lano1.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_lano1.ForeColor = System.Drawing.Color.White;
            this.lbl_lano1.Location = new System.Drawing.Point(10, 10);
            this.lbl_lano1.Name = "lbl_lano1";
            this.lbl_lano1.Size = new System.Drawing.Size(110, 40);
            this.lbl_lano1.TabIndex = 0;
            this.lbl_lano1.Text = "LANO 1";
            this.lbl_lano1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_cas1
            // 
            this.lbl_cas1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_cas1.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_cas1.ForeColor = System.Drawing.Color.White;
            this.lbl_cas1.Location = new System.Drawing.Point(125, 10);
            this.lbl_cas1.Name = "lbl_cas1";
            this.lbl_cas1.Size = new System.Drawing.Size(110, 40);
            this.lbl_cas1.TabIndex = 1;
            this.lbl_cas1.Text = "";
            this.lbl_cas1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_lano2
            // 
            this.lbl_lano2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_lano2.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_lano2.ForeColor = System.Drawing.Color.White;
            this.lbl_lano2.Location = new System.Drawing.Point(10, 55);
            this.lbl_lano2.Name = "lbl_lano2";
            this.lbl_lano2.Size = new System.Drawing.Size(110, 40);
            this.lbl_lano2.TabIndex = 2;
            this.lbl_lano2.Text = "LANO 2";
            this.lbl_lano2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_cas2
            // 
            this.lbl_cas2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_cas2.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_cas2.ForeColor = System.Drawing.Color.White;
            this.lbl_cas2.Location = new System.Drawing.Point(125, 55);
            this.lbl_cas2.Name = "lbl_cas2";
            this.lbl_cas2.Size = new System.Drawing.Size(110, 40);
            this.lbl_cas2.TabIndex = 3;
            this.lbl_cas2.Text = "";
            this.lbl_cas2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_kolo
            // 
            this.lbl_kolo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_kolo.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_kolo.ForeColor = System.Drawing.Color.White;
            this.lbl_kolo.Location = new System.Drawing.Point(10, 100);
            this.lbl_kolo.Name = "lbl_kolo";
            this.lbl_kolo.Size = new System.Drawing.Size(110, 40);
            this.lbl_kolo.TabIndex = 4;
            this.lbl_kolo.Text = "KOLO";
            this.lbl_kolo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbBox_zavodnik1
            // 
            this.cmbBox_zavodnik1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBox_zavodnik1.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.cmbBox_zavodnik1.DisplayMember = "Jmeno";
            this.cmbBox_zavodnik1.Location = new System.Drawing.Point(240, 15);
            this.cmbBox_zavodnik1.Name = "cmbBox_zavodnik1";
            this.cmbBox_zavodnik1.Size = new System.Drawing.Size(260, 31);
            this.cmbBox_zavodnik1.TabIndex = 5;
            // 
            // cmbBox_zavodnik2
            // 
            this.cmbBox_zavodnik2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBox_zavodnik2.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.cmbBox_zavodnik2.DisplayMember = "Jmeno";
            this.cmbBox_zavodnik2.Location = new System.Drawing.Point(240, 60);
            this.cmbBox_zavodnik2.Name = "cmbBox_zavodnik2";
            this.cmbBox_zavodnik2.Size = new System.Drawing.Size(260, 31);
            this.cmbBox_zavodnik2.TabIndex = 6;
            // 
            // cmbBox_kolo
            // 
            this.cmbBox_kolo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBox_kolo.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.cmbBox_kolo.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cmbBox_kolo.Location = new System.Drawing.Point(125, 105);
            this.cmbBox_kolo.Name = "cmbBox_kolo";
            this.cmbBox_kolo.Size = new System.Drawing.Size(110, 31);
            this.cmbBox_kolo.TabIndex = 7;
            // 
            // btn_ulozit
            // 
            this.btn_ulozit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_ulozit.FlatAppearance.BorderSize = 0;
            this.btn_ulozit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ulozit.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.btn_ulozit.ForeColor = System.Drawing.Color.White;
            this.btn_ulozit.Location = new System.Drawing.Point(510, 10);
            this.btn_ulozit.Name = "btn_ulozit";
            this.btn_ulozit.Size = new System.Drawing.Size(105, 130);
            this.btn_ulozit.TabIndex = 8;
            this.btn_ulozit.Text = "ULOŽIT";
            this.btn_ulozit.UseVisualStyleBackColor = false;
            this.btn_ulozit.Click += new System.EventHandler(this.btn_ulozit_Click);
            // 
            // cc_pridat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_lano1);
            this.Controls.Add(this.lbl_cas1);
            this.Controls.Add(this.lbl_lano2);
            this.Controls.Add(this.lbl_cas2);
            this.Controls.Add(this.lbl_kolo);
            this.Controls.Add(this.cmbBox_zavodnik1);
            this.Controls.Add(this.cmbBox_zavodnik2);
            this.Controls.Add(this.cmbBox_kolo);
            this.Controls.Add(this.btn_ulozit);
            this.Name = "cc_pridat";
            this.Size = new System.Drawing.Size(729, 157);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lbl_lano1;
        private System.Windows.Forms.Label lbl_cas1;
        private System.Windows.Forms.Label lbl_lano2;
        private System.Windows.Forms.Label lbl_cas2;
        private System.Windows.Forms.Label lbl_kolo;
        private System.Windows.Forms.ComboBox cmbBox_zavodnik1;
        private System.Windows.Forms.ComboBox cmbBox_zavodnik2;
        private System.Windows.Forms.ComboBox cmbBox_kolo;
        private System.Windows.Forms.Button btn_ulozit;
    }
}
