namespace Photo_Play
{
    partial class Customize
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                rkApp.Close();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Customize));
            this.numericUpDownInterval = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxClose = new System.Windows.Forms.PictureBox();
            this.FolderBrowserDialogCustomize = new System.Windows.Forms.FolderBrowserDialog();
            this.pictureBoxFolder = new System.Windows.Forms.PictureBox();
            this.pictureBoxPhotoList = new System.Windows.Forms.PictureBox();
            this.openFileDialogCustomize = new System.Windows.Forms.OpenFileDialog();
            this.checkBoxFolder = new System.Windows.Forms.CheckBox();
            this.labelFolderClear = new System.Windows.Forms.Label();
            this.textBoxFolder = new System.Windows.Forms.TextBox();
            this.checkBoxPhotoList = new System.Windows.Forms.CheckBox();
            this.labelPhotoListClear = new System.Windows.Forms.Label();
            this.textBoxPhotoList = new System.Windows.Forms.TextBox();
            this.groupBoxCustomize = new System.Windows.Forms.GroupBox();
            this.checkBoxShowName = new System.Windows.Forms.CheckBox();
            this.checkBoxStart = new System.Windows.Forms.CheckBox();
            this.checkBoxSortDrop = new System.Windows.Forms.CheckBox();
            this.checkBoxSortFolder = new System.Windows.Forms.CheckBox();
            this.checkBoxSubDrop = new System.Windows.Forms.CheckBox();
            this.checkBoxProBar = new System.Windows.Forms.CheckBox();
            this.numericUpDownSlideShow = new System.Windows.Forms.NumericUpDown();
            this.labelSlideShow = new System.Windows.Forms.Label();
            this.radioButtonPhotoList = new System.Windows.Forms.RadioButton();
            this.labelInterval = new System.Windows.Forms.Label();
            this.radioButtonFolder = new System.Windows.Forms.RadioButton();
            this.comboBoxIntervalType = new System.Windows.Forms.ComboBox();
            this.labelDefaultType = new System.Windows.Forms.Label();
            this.radioButtonCurrent = new System.Windows.Forms.RadioButton();
            this.checkBoxFitWindow = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhotoList)).BeginInit();
            this.groupBoxCustomize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSlideShow)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDownInterval
            // 
            this.numericUpDownInterval.BackColor = System.Drawing.Color.Black;
            this.numericUpDownInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDownInterval.ForeColor = System.Drawing.Color.White;
            this.numericUpDownInterval.Location = new System.Drawing.Point(15, 245);
            this.numericUpDownInterval.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numericUpDownInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownInterval.Name = "numericUpDownInterval";
            this.numericUpDownInterval.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownInterval.TabIndex = 4;
            this.numericUpDownInterval.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownInterval.ValueChanged += new System.EventHandler(this.numericUpDownInterval_ValueChanged);
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.BackColor = System.Drawing.Color.Black;
            this.pictureBoxClose.Image = global::Photo_Play.Properties.Resources.Close;
            this.pictureBoxClose.Location = new System.Drawing.Point(553, 6);
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxClose.TabIndex = 1;
            this.pictureBoxClose.TabStop = false;
            this.pictureBoxClose.Click += new System.EventHandler(this.pictureBoxClose_Click);
            // 
            // pictureBoxFolder
            // 
            this.pictureBoxFolder.BackColor = System.Drawing.Color.Black;
            this.pictureBoxFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxFolder.Image = global::Photo_Play.Properties.Resources.Folder;
            this.pictureBoxFolder.Location = new System.Drawing.Point(13, 30);
            this.pictureBoxFolder.Name = "pictureBoxFolder";
            this.pictureBoxFolder.Size = new System.Drawing.Size(50, 50);
            this.pictureBoxFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxFolder.TabIndex = 2;
            this.pictureBoxFolder.TabStop = false;
            this.pictureBoxFolder.Click += new System.EventHandler(this.pictureBoxFolder_Click);
            // 
            // pictureBoxPhotoList
            // 
            this.pictureBoxPhotoList.BackColor = System.Drawing.Color.Black;
            this.pictureBoxPhotoList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPhotoList.Image = global::Photo_Play.Properties.Resources.PhotoList;
            this.pictureBoxPhotoList.Location = new System.Drawing.Point(13, 101);
            this.pictureBoxPhotoList.Name = "pictureBoxPhotoList";
            this.pictureBoxPhotoList.Size = new System.Drawing.Size(50, 50);
            this.pictureBoxPhotoList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxPhotoList.TabIndex = 5;
            this.pictureBoxPhotoList.TabStop = false;
            this.pictureBoxPhotoList.Click += new System.EventHandler(this.pictureBoxPhotoList_Click);
            // 
            // openFileDialogCustomize
            // 
            this.openFileDialogCustomize.FileName = "openFileDialog1";
            // 
            // checkBoxFolder
            // 
            this.checkBoxFolder.AutoSize = true;
            this.checkBoxFolder.BackColor = System.Drawing.Color.Black;
            this.checkBoxFolder.ForeColor = System.Drawing.Color.White;
            this.checkBoxFolder.Location = new System.Drawing.Point(70, 63);
            this.checkBoxFolder.Name = "checkBoxFolder";
            this.checkBoxFolder.Size = new System.Drawing.Size(112, 17);
            this.checkBoxFolder.TabIndex = 0;
            this.checkBoxFolder.Text = "Include subfolders";
            this.checkBoxFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxFolder.UseVisualStyleBackColor = false;
            this.checkBoxFolder.CheckedChanged += new System.EventHandler(this.checkBoxFolder_CheckedChanged);
            // 
            // labelFolderClear
            // 
            this.labelFolderClear.AutoSize = true;
            this.labelFolderClear.Location = new System.Drawing.Point(238, 20);
            this.labelFolderClear.Name = "labelFolderClear";
            this.labelFolderClear.Size = new System.Drawing.Size(31, 13);
            this.labelFolderClear.TabIndex = 9;
            this.labelFolderClear.Text = "Clear";
            this.labelFolderClear.Click += new System.EventHandler(this.labelFolderClear_Click);
            // 
            // textBoxFolder
            // 
            this.textBoxFolder.BackColor = System.Drawing.Color.Black;
            this.textBoxFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFolder.Enabled = false;
            this.textBoxFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFolder.ForeColor = System.Drawing.Color.White;
            this.textBoxFolder.Location = new System.Drawing.Point(70, 36);
            this.textBoxFolder.Name = "textBoxFolder";
            this.textBoxFolder.Size = new System.Drawing.Size(200, 21);
            this.textBoxFolder.TabIndex = 8;
            this.textBoxFolder.TabStop = false;
            this.textBoxFolder.WordWrap = false;
            // 
            // checkBoxPhotoList
            // 
            this.checkBoxPhotoList.AutoSize = true;
            this.checkBoxPhotoList.Location = new System.Drawing.Point(70, 134);
            this.checkBoxPhotoList.Name = "checkBoxPhotoList";
            this.checkBoxPhotoList.Size = new System.Drawing.Size(152, 17);
            this.checkBoxPhotoList.TabIndex = 2;
            this.checkBoxPhotoList.Text = "Make this default photo list";
            this.checkBoxPhotoList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxPhotoList.UseVisualStyleBackColor = true;
            this.checkBoxPhotoList.CheckedChanged += new System.EventHandler(this.checkBoxPhotoList_CheckedChanged);
            // 
            // labelPhotoListClear
            // 
            this.labelPhotoListClear.AutoSize = true;
            this.labelPhotoListClear.Location = new System.Drawing.Point(238, 90);
            this.labelPhotoListClear.Name = "labelPhotoListClear";
            this.labelPhotoListClear.Size = new System.Drawing.Size(31, 13);
            this.labelPhotoListClear.TabIndex = 13;
            this.labelPhotoListClear.Text = "Clear";
            this.labelPhotoListClear.Click += new System.EventHandler(this.labelPhotoListClear_Click);
            // 
            // textBoxPhotoList
            // 
            this.textBoxPhotoList.BackColor = System.Drawing.Color.Black;
            this.textBoxPhotoList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPhotoList.Enabled = false;
            this.textBoxPhotoList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPhotoList.ForeColor = System.Drawing.Color.White;
            this.textBoxPhotoList.Location = new System.Drawing.Point(70, 107);
            this.textBoxPhotoList.Name = "textBoxPhotoList";
            this.textBoxPhotoList.Size = new System.Drawing.Size(200, 21);
            this.textBoxPhotoList.TabIndex = 12;
            this.textBoxPhotoList.TabStop = false;
            this.textBoxPhotoList.WordWrap = false;
            // 
            // groupBoxCustomize
            // 
            this.groupBoxCustomize.BackColor = System.Drawing.Color.Black;
            this.groupBoxCustomize.Controls.Add(this.checkBoxFitWindow);
            this.groupBoxCustomize.Controls.Add(this.radioButtonCurrent);
            this.groupBoxCustomize.Controls.Add(this.labelDefaultType);
            this.groupBoxCustomize.Controls.Add(this.checkBoxShowName);
            this.groupBoxCustomize.Controls.Add(this.checkBoxStart);
            this.groupBoxCustomize.Controls.Add(this.checkBoxSortDrop);
            this.groupBoxCustomize.Controls.Add(this.checkBoxSortFolder);
            this.groupBoxCustomize.Controls.Add(this.checkBoxSubDrop);
            this.groupBoxCustomize.Controls.Add(this.checkBoxProBar);
            this.groupBoxCustomize.Controls.Add(this.numericUpDownInterval);
            this.groupBoxCustomize.Controls.Add(this.numericUpDownSlideShow);
            this.groupBoxCustomize.Controls.Add(this.checkBoxPhotoList);
            this.groupBoxCustomize.Controls.Add(this.labelSlideShow);
            this.groupBoxCustomize.Controls.Add(this.pictureBoxFolder);
            this.groupBoxCustomize.Controls.Add(this.textBoxFolder);
            this.groupBoxCustomize.Controls.Add(this.radioButtonPhotoList);
            this.groupBoxCustomize.Controls.Add(this.labelInterval);
            this.groupBoxCustomize.Controls.Add(this.labelPhotoListClear);
            this.groupBoxCustomize.Controls.Add(this.radioButtonFolder);
            this.groupBoxCustomize.Controls.Add(this.comboBoxIntervalType);
            this.groupBoxCustomize.Controls.Add(this.pictureBoxPhotoList);
            this.groupBoxCustomize.Controls.Add(this.textBoxPhotoList);
            this.groupBoxCustomize.Controls.Add(this.checkBoxFolder);
            this.groupBoxCustomize.Controls.Add(this.labelFolderClear);
            this.groupBoxCustomize.ForeColor = System.Drawing.Color.White;
            this.groupBoxCustomize.Location = new System.Drawing.Point(30, 30);
            this.groupBoxCustomize.Name = "groupBoxCustomize";
            this.groupBoxCustomize.Size = new System.Drawing.Size(515, 285);
            this.groupBoxCustomize.TabIndex = 11;
            this.groupBoxCustomize.TabStop = false;
            this.groupBoxCustomize.Text = "Customize";
            // 
            // checkBoxShowName
            // 
            this.checkBoxShowName.AutoSize = true;
            this.checkBoxShowName.Location = new System.Drawing.Point(305, 150);
            this.checkBoxShowName.Name = "checkBoxShowName";
            this.checkBoxShowName.Size = new System.Drawing.Size(98, 17);
            this.checkBoxShowName.TabIndex = 11;
            this.checkBoxShowName.Text = "Show file name";
            this.checkBoxShowName.UseVisualStyleBackColor = true;
            this.checkBoxShowName.CheckedChanged += new System.EventHandler(this.checkBoxShowName_CheckedChanged);
            // 
            // checkBoxStart
            // 
            this.checkBoxStart.AutoSize = true;
            this.checkBoxStart.Location = new System.Drawing.Point(305, 210);
            this.checkBoxStart.Name = "checkBoxStart";
            this.checkBoxStart.Size = new System.Drawing.Size(117, 17);
            this.checkBoxStart.TabIndex = 12;
            this.checkBoxStart.Text = "Start with Windows";
            this.checkBoxStart.UseVisualStyleBackColor = true;
            this.checkBoxStart.CheckedChanged += new System.EventHandler(this.checkBoxStart_CheckedChanged);
            // 
            // checkBoxSortDrop
            // 
            this.checkBoxSortDrop.AutoSize = true;
            this.checkBoxSortDrop.Location = new System.Drawing.Point(305, 60);
            this.checkBoxSortDrop.Name = "checkBoxSortDrop";
            this.checkBoxSortDrop.Size = new System.Drawing.Size(123, 17);
            this.checkBoxSortDrop.TabIndex = 8;
            this.checkBoxSortDrop.Text = "Sort drag & drop files";
            this.checkBoxSortDrop.UseMnemonic = false;
            this.checkBoxSortDrop.UseVisualStyleBackColor = true;
            this.checkBoxSortDrop.CheckedChanged += new System.EventHandler(this.checkBoxSortDrop_CheckedChanged);
            // 
            // checkBoxSortFolder
            // 
            this.checkBoxSortFolder.AutoSize = true;
            this.checkBoxSortFolder.Location = new System.Drawing.Point(305, 90);
            this.checkBoxSortFolder.Name = "checkBoxSortFolder";
            this.checkBoxSortFolder.Size = new System.Drawing.Size(95, 17);
            this.checkBoxSortFolder.TabIndex = 9;
            this.checkBoxSortFolder.Text = "Sort folder files";
            this.checkBoxSortFolder.UseVisualStyleBackColor = true;
            this.checkBoxSortFolder.CheckedChanged += new System.EventHandler(this.checkBoxSortFolder_CheckedChanged);
            // 
            // checkBoxSubDrop
            // 
            this.checkBoxSubDrop.AutoSize = true;
            this.checkBoxSubDrop.Location = new System.Drawing.Point(305, 30);
            this.checkBoxSubDrop.Name = "checkBoxSubDrop";
            this.checkBoxSubDrop.Size = new System.Drawing.Size(179, 17);
            this.checkBoxSubDrop.TabIndex = 7;
            this.checkBoxSubDrop.Text = "Include subfolder on drag & drop";
            this.checkBoxSubDrop.UseMnemonic = false;
            this.checkBoxSubDrop.UseVisualStyleBackColor = true;
            this.checkBoxSubDrop.CheckedChanged += new System.EventHandler(this.checkBoxSubDrop_CheckedChanged);
            // 
            // checkBoxProBar
            // 
            this.checkBoxProBar.AutoSize = true;
            this.checkBoxProBar.Location = new System.Drawing.Point(305, 120);
            this.checkBoxProBar.Name = "checkBoxProBar";
            this.checkBoxProBar.Size = new System.Drawing.Size(114, 17);
            this.checkBoxProBar.TabIndex = 10;
            this.checkBoxProBar.Text = "Show progress bar";
            this.checkBoxProBar.UseVisualStyleBackColor = true;
            this.checkBoxProBar.CheckedChanged += new System.EventHandler(this.checkBoxProBar_CheckedChanged);
            // 
            // numericUpDownSlideShow
            // 
            this.numericUpDownSlideShow.BackColor = System.Drawing.Color.Black;
            this.numericUpDownSlideShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDownSlideShow.ForeColor = System.Drawing.Color.White;
            this.numericUpDownSlideShow.Location = new System.Drawing.Point(177, 245);
            this.numericUpDownSlideShow.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numericUpDownSlideShow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSlideShow.Name = "numericUpDownSlideShow";
            this.numericUpDownSlideShow.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownSlideShow.TabIndex = 6;
            this.numericUpDownSlideShow.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDownSlideShow.ValueChanged += new System.EventHandler(this.numericUpDownSlideShow_ValueChanged);
            // 
            // labelSlideShow
            // 
            this.labelSlideShow.AutoSize = true;
            this.labelSlideShow.Location = new System.Drawing.Point(175, 225);
            this.labelSlideShow.Name = "labelSlideShow";
            this.labelSlideShow.Size = new System.Drawing.Size(95, 13);
            this.labelSlideShow.TabIndex = 5;
            this.labelSlideShow.Text = "Slide show interval";
            // 
            // radioButtonPhotoList
            // 
            this.radioButtonPhotoList.AutoSize = true;
            this.radioButtonPhotoList.Location = new System.Drawing.Point(98, 190);
            this.radioButtonPhotoList.Name = "radioButtonPhotoList";
            this.radioButtonPhotoList.Size = new System.Drawing.Size(84, 17);
            this.radioButtonPhotoList.TabIndex = 3;
            this.radioButtonPhotoList.TabStop = true;
            this.radioButtonPhotoList.Text = "Photo list file";
            this.radioButtonPhotoList.UseVisualStyleBackColor = true;
            this.radioButtonPhotoList.CheckedChanged += new System.EventHandler(this.radioButtonPhotoList_CheckedChanged);
            // 
            // labelInterval
            // 
            this.labelInterval.AutoSize = true;
            this.labelInterval.Location = new System.Drawing.Point(13, 225);
            this.labelInterval.Name = "labelInterval";
            this.labelInterval.Size = new System.Drawing.Size(72, 13);
            this.labelInterval.TabIndex = 1;
            this.labelInterval.Text = "Photo interval";
            // 
            // radioButtonFolder
            // 
            this.radioButtonFolder.AutoSize = true;
            this.radioButtonFolder.Location = new System.Drawing.Point(31, 190);
            this.radioButtonFolder.Name = "radioButtonFolder";
            this.radioButtonFolder.Size = new System.Drawing.Size(54, 17);
            this.radioButtonFolder.TabIndex = 1;
            this.radioButtonFolder.TabStop = true;
            this.radioButtonFolder.Text = "Folder";
            this.radioButtonFolder.UseVisualStyleBackColor = true;
            this.radioButtonFolder.CheckedChanged += new System.EventHandler(this.radioButtonFolder_CheckedChanged);
            // 
            // comboBoxIntervalType
            // 
            this.comboBoxIntervalType.BackColor = System.Drawing.Color.Black;
            this.comboBoxIntervalType.DisplayMember = "1";
            this.comboBoxIntervalType.ForeColor = System.Drawing.Color.White;
            this.comboBoxIntervalType.Items.AddRange(new object[] {
            "Seconds",
            "Minutes",
            "Hours"});
            this.comboBoxIntervalType.Location = new System.Drawing.Point(70, 245);
            this.comboBoxIntervalType.Name = "comboBoxIntervalType";
            this.comboBoxIntervalType.Size = new System.Drawing.Size(80, 21);
            this.comboBoxIntervalType.TabIndex = 5;
            this.comboBoxIntervalType.SelectedIndexChanged += new System.EventHandler(this.comboBoxIntervalType_SelectedIndexChanged);
            // 
            // labelDefaultType
            // 
            this.labelDefaultType.AutoSize = true;
            this.labelDefaultType.Location = new System.Drawing.Point(22, 167);
            this.labelDefaultType.Name = "labelDefaultType";
            this.labelDefaultType.Size = new System.Drawing.Size(87, 13);
            this.labelDefaultType.TabIndex = 14;
            this.labelDefaultType.Text = "Default List Type";
            this.labelDefaultType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonCurrent
            // 
            this.radioButtonCurrent.AutoSize = true;
            this.radioButtonCurrent.Location = new System.Drawing.Point(195, 190);
            this.radioButtonCurrent.Name = "radioButtonCurrent";
            this.radioButtonCurrent.Size = new System.Drawing.Size(74, 17);
            this.radioButtonCurrent.TabIndex = 15;
            this.radioButtonCurrent.TabStop = true;
            this.radioButtonCurrent.Text = "Current list";
            this.radioButtonCurrent.UseVisualStyleBackColor = true;
            this.radioButtonCurrent.CheckedChanged += new System.EventHandler(this.radioButtonCurrent_CheckedChanged);
            // 
            // checkBoxFitWindow
            // 
            this.checkBoxFitWindow.AutoSize = true;
            this.checkBoxFitWindow.Location = new System.Drawing.Point(305, 180);
            this.checkBoxFitWindow.Name = "checkBoxFitWindow";
            this.checkBoxFitWindow.Size = new System.Drawing.Size(123, 17);
            this.checkBoxFitWindow.TabIndex = 16;
            this.checkBoxFitWindow.Text = "Fit photos to window";
            this.checkBoxFitWindow.UseVisualStyleBackColor = true;
            this.checkBoxFitWindow.CheckedChanged += new System.EventHandler(this.checkBoxFitWindow_CheckedChanged);
            // 
            // Customize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 346);
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxCustomize);
            this.Controls.Add(this.pictureBoxClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Customize";
            this.Load += new System.EventHandler(this.Customize_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhotoList)).EndInit();
            this.groupBoxCustomize.ResumeLayout(false);
            this.groupBoxCustomize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSlideShow)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.NumericUpDown numericUpDownInterval;
        private System.Windows.Forms.PictureBox pictureBoxClose;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialogCustomize;
        private System.Windows.Forms.PictureBox pictureBoxFolder;
        private System.Windows.Forms.PictureBox pictureBoxPhotoList;
        private System.Windows.Forms.OpenFileDialog openFileDialogCustomize;
        private System.Windows.Forms.CheckBox checkBoxFolder;
        private System.Windows.Forms.TextBox textBoxFolder;
        private System.Windows.Forms.Label labelFolderClear;
        private System.Windows.Forms.TextBox textBoxPhotoList;
        private System.Windows.Forms.Label labelPhotoListClear;
        private System.Windows.Forms.CheckBox checkBoxPhotoList;
        private System.Windows.Forms.GroupBox groupBoxCustomize;
        private System.Windows.Forms.Label labelInterval;
        private System.Windows.Forms.ComboBox comboBoxIntervalType;
        private System.Windows.Forms.CheckBox checkBoxProBar;
        private System.Windows.Forms.CheckBox checkBoxSubDrop;
        private System.Windows.Forms.NumericUpDown numericUpDownSlideShow;
        private System.Windows.Forms.Label labelSlideShow;
        private System.Windows.Forms.RadioButton radioButtonPhotoList;
        private System.Windows.Forms.RadioButton radioButtonFolder;
        private System.Windows.Forms.CheckBox checkBoxSortDrop;
        private System.Windows.Forms.CheckBox checkBoxSortFolder;
        private System.Windows.Forms.CheckBox checkBoxStart;
        private System.Windows.Forms.CheckBox checkBoxShowName;
        private System.Windows.Forms.RadioButton radioButtonCurrent;
        private System.Windows.Forms.Label labelDefaultType;
        private System.Windows.Forms.CheckBox checkBoxFitWindow;
    }
}
