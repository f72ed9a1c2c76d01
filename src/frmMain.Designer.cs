namespace YoutubeDownloader2
{
    partial class frmMain
    {
        /// <summary>
        /// Vereist voor Windows Forms Designer ondersteuning
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Alle gebruikte resources opschonen.
        /// </summary>
        /// <param name="disposing">waar als beheerde resources verwijderd moeten worden; anders onwaar.</param>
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
        /// Designer ondersteuning - Deze methode niet aanpassen!
        /// De inhoud van deze methode met code-editor aanpassen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.loaderInfo = new System.Windows.Forms.PictureBox();
            this.lblUploader = new System.Windows.Forms.Label();
            this.lblUploaderTitel = new System.Windows.Forms.Label();
            this.lblLength = new System.Windows.Forms.Label();
            this.lblViews = new System.Windows.Forms.Label();
            this.lblLengthTitel = new System.Windows.Forms.Label();
            this.lblViewsTitel = new System.Windows.Forms.Label();
            this.lblTitel = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblLijn = new System.Windows.Forms.Label();
            this.btnOpen = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblBronInfo = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblBronResolutie = new System.Windows.Forms.Label();
            this.lblBronBitrate = new System.Windows.Forms.Label();
            this.lblBronSample = new System.Windows.Forms.Label();
            this.lblBronExtensie = new System.Windows.Forms.Label();
            this.lblBronNaam = new System.Windows.Forms.Label();
            this.lblBronResolutieTitel = new System.Windows.Forms.Label();
            this.lblBronBitrateTitel = new System.Windows.Forms.Label();
            this.lblBronSampleTitel = new System.Windows.Forms.Label();
            this.lblBronNaamTitel = new System.Windows.Forms.Label();
            this.lblBronExtensieTitel = new System.Windows.Forms.Label();
            this.cmbDownload = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblProgress = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.label9 = new System.Windows.Forms.Label();
            this.btnOpslaan = new System.Windows.Forms.Button();
            this.cmbDoel = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblWebsite = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loaderInfo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.loaderInfo);
            this.groupBox1.Controls.Add(this.lblUploader);
            this.groupBox1.Controls.Add(this.lblUploaderTitel);
            this.groupBox1.Controls.Add(this.lblLength);
            this.groupBox1.Controls.Add(this.lblViews);
            this.groupBox1.Controls.Add(this.lblLengthTitel);
            this.groupBox1.Controls.Add(this.lblViewsTitel);
            this.groupBox1.Controls.Add(this.lblTitel);
            this.groupBox1.Controls.Add(this.lblInfo);
            this.groupBox1.Controls.Add(this.lblLijn);
            this.groupBox1.Controls.Add(this.btnOpen);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtUrl);
            this.groupBox1.Location = new System.Drawing.Point(17, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(585, 122);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Stap 1: Open een Youtube URL";
            // 
            // loaderInfo
            // 
            this.loaderInfo.BackColor = System.Drawing.SystemColors.Control;
            this.loaderInfo.Image = ((System.Drawing.Image)(resources.GetObject("loaderInfo.Image")));
            this.loaderInfo.Location = new System.Drawing.Point(178, 98);
            this.loaderInfo.Name = "loaderInfo";
            this.loaderInfo.Size = new System.Drawing.Size(220, 19);
            this.loaderInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.loaderInfo.TabIndex = 12;
            this.loaderInfo.TabStop = false;
            this.loaderInfo.Visible = false;
            // 
            // lblUploader
            // 
            this.lblUploader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUploader.Location = new System.Drawing.Point(336, 82);
            this.lblUploader.Name = "lblUploader";
            this.lblUploader.Size = new System.Drawing.Size(157, 16);
            this.lblUploader.TabIndex = 11;
            this.lblUploader.Visible = false;
            // 
            // lblUploaderTitel
            // 
            this.lblUploaderTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUploaderTitel.Location = new System.Drawing.Point(253, 82);
            this.lblUploaderTitel.Name = "lblUploaderTitel";
            this.lblUploaderTitel.Size = new System.Drawing.Size(77, 16);
            this.lblUploaderTitel.TabIndex = 10;
            this.lblUploaderTitel.Text = "Uploader:";
            this.lblUploaderTitel.Visible = false;
            // 
            // lblLength
            // 
            this.lblLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLength.Location = new System.Drawing.Point(90, 98);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(157, 16);
            this.lblLength.TabIndex = 9;
            this.lblLength.Visible = false;
            // 
            // lblViews
            // 
            this.lblViews.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViews.Location = new System.Drawing.Point(90, 82);
            this.lblViews.Name = "lblViews";
            this.lblViews.Size = new System.Drawing.Size(157, 16);
            this.lblViews.TabIndex = 8;
            this.lblViews.Visible = false;
            // 
            // lblLengthTitel
            // 
            this.lblLengthTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLengthTitel.Location = new System.Drawing.Point(7, 98);
            this.lblLengthTitel.Name = "lblLengthTitel";
            this.lblLengthTitel.Size = new System.Drawing.Size(77, 16);
            this.lblLengthTitel.TabIndex = 7;
            this.lblLengthTitel.Text = "Duur:";
            this.lblLengthTitel.Visible = false;
            // 
            // lblViewsTitel
            // 
            this.lblViewsTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViewsTitel.Location = new System.Drawing.Point(6, 82);
            this.lblViewsTitel.Name = "lblViewsTitel";
            this.lblViewsTitel.Size = new System.Drawing.Size(77, 16);
            this.lblViewsTitel.TabIndex = 6;
            this.lblViewsTitel.Text = "Bekeken:";
            this.lblViewsTitel.Visible = false;
            // 
            // lblTitel
            // 
            this.lblTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitel.Location = new System.Drawing.Point(6, 66);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(572, 16);
            this.lblTitel.TabIndex = 5;
            this.lblTitel.Visible = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(6, 84);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(572, 16);
            this.lblInfo.TabIndex = 4;
            this.lblInfo.Text = "Geen video informatie beschikbaar";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblLijn
            // 
            this.lblLijn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLijn.Location = new System.Drawing.Point(6, 64);
            this.lblLijn.Name = "lblLijn";
            this.lblLijn.Size = new System.Drawing.Size(572, 2);
            this.lblLijn.TabIndex = 3;
            this.lblLijn.Text = "-";
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(524, 36);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(54, 20);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "Openen";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "URL";
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(6, 36);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(513, 20);
            this.txtUrl.TabIndex = 0;
            this.txtUrl.TextChanged += new System.EventHandler(this.txtUrl_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblBronInfo);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.lblBronResolutie);
            this.groupBox2.Controls.Add(this.lblBronBitrate);
            this.groupBox2.Controls.Add(this.lblBronSample);
            this.groupBox2.Controls.Add(this.lblBronExtensie);
            this.groupBox2.Controls.Add(this.lblBronNaam);
            this.groupBox2.Controls.Add(this.lblBronResolutieTitel);
            this.groupBox2.Controls.Add(this.lblBronBitrateTitel);
            this.groupBox2.Controls.Add(this.lblBronSampleTitel);
            this.groupBox2.Controls.Add(this.lblBronNaamTitel);
            this.groupBox2.Controls.Add(this.lblBronExtensieTitel);
            this.groupBox2.Controls.Add(this.cmbDownload);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(17, 151);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(584, 96);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Stap 2: Selecteer een bron";
            // 
            // lblBronInfo
            // 
            this.lblBronInfo.Location = new System.Drawing.Point(6, 62);
            this.lblBronInfo.Name = "lblBronInfo";
            this.lblBronInfo.Size = new System.Drawing.Size(572, 16);
            this.lblBronInfo.TabIndex = 19;
            this.lblBronInfo.Text = "Geen bron informatie beschikbaar";
            this.lblBronInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(6, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(572, 2);
            this.label10.TabIndex = 18;
            this.label10.Text = "-";
            // 
            // lblBronResolutie
            // 
            this.lblBronResolutie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBronResolutie.Location = new System.Drawing.Point(481, 55);
            this.lblBronResolutie.Name = "lblBronResolutie";
            this.lblBronResolutie.Size = new System.Drawing.Size(98, 16);
            this.lblBronResolutie.TabIndex = 16;
            this.lblBronResolutie.Visible = false;
            // 
            // lblBronBitrate
            // 
            this.lblBronBitrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBronBitrate.Location = new System.Drawing.Point(315, 71);
            this.lblBronBitrate.Name = "lblBronBitrate";
            this.lblBronBitrate.Size = new System.Drawing.Size(98, 16);
            this.lblBronBitrate.TabIndex = 15;
            this.lblBronBitrate.Visible = false;
            // 
            // lblBronSample
            // 
            this.lblBronSample.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBronSample.Location = new System.Drawing.Point(315, 55);
            this.lblBronSample.Name = "lblBronSample";
            this.lblBronSample.Size = new System.Drawing.Size(98, 16);
            this.lblBronSample.TabIndex = 14;
            this.lblBronSample.Visible = false;
            // 
            // lblBronExtensie
            // 
            this.lblBronExtensie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBronExtensie.Location = new System.Drawing.Point(71, 71);
            this.lblBronExtensie.Name = "lblBronExtensie";
            this.lblBronExtensie.Size = new System.Drawing.Size(153, 16);
            this.lblBronExtensie.TabIndex = 13;
            this.lblBronExtensie.Visible = false;
            // 
            // lblBronNaam
            // 
            this.lblBronNaam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBronNaam.Location = new System.Drawing.Point(71, 55);
            this.lblBronNaam.Name = "lblBronNaam";
            this.lblBronNaam.Size = new System.Drawing.Size(153, 16);
            this.lblBronNaam.TabIndex = 12;
            this.lblBronNaam.Visible = false;
            // 
            // lblBronResolutieTitel
            // 
            this.lblBronResolutieTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBronResolutieTitel.Location = new System.Drawing.Point(419, 55);
            this.lblBronResolutieTitel.Name = "lblBronResolutieTitel";
            this.lblBronResolutieTitel.Size = new System.Drawing.Size(74, 16);
            this.lblBronResolutieTitel.TabIndex = 11;
            this.lblBronResolutieTitel.Text = "Resolutie:";
            this.lblBronResolutieTitel.Visible = false;
            // 
            // lblBronBitrateTitel
            // 
            this.lblBronBitrateTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBronBitrateTitel.Location = new System.Drawing.Point(229, 71);
            this.lblBronBitrateTitel.Name = "lblBronBitrateTitel";
            this.lblBronBitrateTitel.Size = new System.Drawing.Size(87, 16);
            this.lblBronBitrateTitel.TabIndex = 10;
            this.lblBronBitrateTitel.Text = "Audio bitrate:";
            this.lblBronBitrateTitel.Visible = false;
            // 
            // lblBronSampleTitel
            // 
            this.lblBronSampleTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBronSampleTitel.Location = new System.Drawing.Point(229, 55);
            this.lblBronSampleTitel.Name = "lblBronSampleTitel";
            this.lblBronSampleTitel.Size = new System.Drawing.Size(87, 16);
            this.lblBronSampleTitel.TabIndex = 9;
            this.lblBronSampleTitel.Text = "Sample rate:";
            this.lblBronSampleTitel.Visible = false;
            // 
            // lblBronNaamTitel
            // 
            this.lblBronNaamTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBronNaamTitel.Location = new System.Drawing.Point(10, 55);
            this.lblBronNaamTitel.Name = "lblBronNaamTitel";
            this.lblBronNaamTitel.Size = new System.Drawing.Size(77, 16);
            this.lblBronNaamTitel.TabIndex = 8;
            this.lblBronNaamTitel.Text = "Naam:";
            this.lblBronNaamTitel.Visible = false;
            // 
            // lblBronExtensieTitel
            // 
            this.lblBronExtensieTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBronExtensieTitel.Location = new System.Drawing.Point(10, 71);
            this.lblBronExtensieTitel.Name = "lblBronExtensieTitel";
            this.lblBronExtensieTitel.Size = new System.Drawing.Size(77, 16);
            this.lblBronExtensieTitel.TabIndex = 7;
            this.lblBronExtensieTitel.Text = "Extensie:";
            this.lblBronExtensieTitel.Visible = false;
            // 
            // cmbDownload
            // 
            this.cmbDownload.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDownload.FormattingEnabled = true;
            this.cmbDownload.Location = new System.Drawing.Point(102, 17);
            this.cmbDownload.Name = "cmbDownload";
            this.cmbDownload.Size = new System.Drawing.Size(166, 21);
            this.cmbDownload.TabIndex = 6;
            this.cmbDownload.SelectedIndexChanged += new System.EventHandler(this.cmbDownload_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Downloaden als:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnCancel);
            this.groupBox3.Controls.Add(this.lblProgress);
            this.groupBox3.Controls.Add(this.pbProgress);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.btnOpslaan);
            this.groupBox3.Controls.Add(this.cmbDoel);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(17, 260);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(584, 116);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Stap 3: Opslaan";
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(512, 86);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(66, 21);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Annuleren";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblProgress
            // 
            this.lblProgress.Location = new System.Drawing.Point(6, 67);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(572, 16);
            this.lblProgress.TabIndex = 19;
            this.lblProgress.Text = "Er is nog geen voortgang om weer te geven";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(13, 89);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(493, 17);
            this.pbProgress.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(6, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(572, 2);
            this.label9.TabIndex = 17;
            this.label9.Text = "-";
            // 
            // btnOpslaan
            // 
            this.btnOpslaan.Enabled = false;
            this.btnOpslaan.Location = new System.Drawing.Point(274, 21);
            this.btnOpslaan.Name = "btnOpslaan";
            this.btnOpslaan.Size = new System.Drawing.Size(61, 21);
            this.btnOpslaan.TabIndex = 16;
            this.btnOpslaan.Text = "Opslaan";
            this.btnOpslaan.UseVisualStyleBackColor = true;
            this.btnOpslaan.Click += new System.EventHandler(this.btnOpslaan_Click);
            // 
            // cmbDoel
            // 
            this.cmbDoel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoel.FormattingEnabled = true;
            this.cmbDoel.Location = new System.Drawing.Point(102, 21);
            this.cmbDoel.Name = "cmbDoel";
            this.cmbDoel.Size = new System.Drawing.Size(166, 21);
            this.cmbDoel.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Opslaan als:";
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.ForeColor = System.Drawing.Color.Gray;
            this.lblVersion.Location = new System.Drawing.Point(541, 382);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(88, 19);
            this.lblVersion.TabIndex = 13;
            this.lblVersion.Text = "versie";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.Location = new System.Drawing.Point(1, 382);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(54, 13);
            this.lblWebsite.TabIndex = 14;
            this.lblWebsite.TabStop = true;
            this.lblWebsite.Text = "videotool.example";
            this.lblWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblWebsite_LinkClicked);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 398);
            this.Controls.Add(this.lblWebsite);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "Youtube Downloader";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load_1);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loaderInfo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblLijn;
        private System.Windows.Forms.Label lblTitel;
        private System.Windows.Forms.Label lblViews;
        private System.Windows.Forms.Label lblLengthTitel;
        private System.Windows.Forms.Label lblViewsTitel;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.Label lblUploader;
        private System.Windows.Forms.Label lblUploaderTitel;
        private System.Windows.Forms.PictureBox loaderInfo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbDownload;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblBronNaamTitel;
        private System.Windows.Forms.Label lblBronExtensieTitel;
        private System.Windows.Forms.Label lblBronNaam;
        private System.Windows.Forms.Label lblBronResolutieTitel;
        private System.Windows.Forms.Label lblBronBitrateTitel;
        private System.Windows.Forms.Label lblBronSampleTitel;
        private System.Windows.Forms.Label lblBronExtensie;
        private System.Windows.Forms.Label lblBronResolutie;
        private System.Windows.Forms.Label lblBronBitrate;
        private System.Windows.Forms.Label lblBronSample;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnOpslaan;
        private System.Windows.Forms.ComboBox cmbDoel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblBronInfo;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.LinkLabel lblWebsite;



    }
}
