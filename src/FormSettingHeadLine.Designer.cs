namespace CreateFolder
{
    partial class FormSettingHeadLine
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Windows フォーム デザイナで生成されたコードを使用して初期化します。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettingHeadLine));
            this.comboBoxTitle1 = new System.Windows.Forms.ComboBox();
            this.label_Title1 = new System.Windows.Forms.Label();
            this.comboBoxTitle2 = new System.Windows.Forms.ComboBox();
            this.label_Title2 = new System.Windows.Forms.Label();
            this.comboBoxTitle3 = new System.Windows.Forms.ComboBox();
            this.label_Title3 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.registrationNo = new System.Windows.Forms.NumericUpDown();
            this.registNumNotSpecifyRadioButton = new System.Windows.Forms.RadioButton();
            this.registNumSpecifyRadioButton = new System.Windows.Forms.RadioButton();
            this.label_AddFreq = new System.Windows.Forms.Label();
            this.radioButtonAddFreq = new System.Windows.Forms.RadioButton();
            this.radioButtonNotAddFreq = new System.Windows.Forms.RadioButton();
            this.label_NumSpecify = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.registrationNo)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxTitle1
            // 
            this.comboBoxTitle1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTitle1.FormattingEnabled = true;
            this.comboBoxTitle1.Location = new System.Drawing.Point(105, 60);
            this.comboBoxTitle1.Name = "comboBoxTitle1";
            this.comboBoxTitle1.Size = new System.Drawing.Size(143, 20);
            this.comboBoxTitle1.TabIndex = 30;
            // 
            // label_Title1
            // 
            this.label_Title1.AutoSize = true;
            this.label_Title1.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_Title1.ForeColor = System.Drawing.Color.Blue;
            this.label_Title1.Location = new System.Drawing.Point(14, 62);
            this.label_Title1.Name = "label_Title1";
            this.label_Title1.Size = new System.Drawing.Size(34, 12);
            this.label_Title1.TabIndex = 29;
            this.label_Title1.Text = "Title1";
            // 
            // comboBoxTitle2
            // 
            this.comboBoxTitle2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTitle2.FormattingEnabled = true;
            this.comboBoxTitle2.Location = new System.Drawing.Point(105, 86);
            this.comboBoxTitle2.Name = "comboBoxTitle2";
            this.comboBoxTitle2.Size = new System.Drawing.Size(143, 20);
            this.comboBoxTitle2.TabIndex = 32;
            // 
            // label_Title2
            // 
            this.label_Title2.AutoSize = true;
            this.label_Title2.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_Title2.ForeColor = System.Drawing.Color.Blue;
            this.label_Title2.Location = new System.Drawing.Point(14, 88);
            this.label_Title2.Name = "label_Title2";
            this.label_Title2.Size = new System.Drawing.Size(34, 12);
            this.label_Title2.TabIndex = 31;
            this.label_Title2.Text = "Title2";
            // 
            // comboBoxTitle3
            // 
            this.comboBoxTitle3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTitle3.FormattingEnabled = true;
            this.comboBoxTitle3.Location = new System.Drawing.Point(105, 112);
            this.comboBoxTitle3.Name = "comboBoxTitle3";
            this.comboBoxTitle3.Size = new System.Drawing.Size(143, 20);
            this.comboBoxTitle3.TabIndex = 34;
            // 
            // label_Title3
            // 
            this.label_Title3.AutoSize = true;
            this.label_Title3.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_Title3.ForeColor = System.Drawing.Color.Blue;
            this.label_Title3.Location = new System.Drawing.Point(14, 114);
            this.label_Title3.Name = "label_Title3";
            this.label_Title3.Size = new System.Drawing.Size(34, 12);
            this.label_Title3.TabIndex = 33;
            this.label_Title3.Text = "Title3";
            // 
            // buttonOK
            // 
            this.buttonOK.AutoSize = true;
            this.buttonOK.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.buttonOK.Location = new System.Drawing.Point(173, 173);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 35;
            this.buttonOK.Text = "Done";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(12, 168);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(236, 2);
            this.label3.TabIndex = 40;
            // 
            // registrationNo
            // 
            this.registrationNo.Enabled = false;
            this.registrationNo.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.registrationNo.Location = new System.Drawing.Point(105, 34);
            this.registrationNo.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.registrationNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.registrationNo.Name = "registrationNo";
            this.registrationNo.Size = new System.Drawing.Size(143, 21);
            this.registrationNo.TabIndex = 41;
            this.registrationNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.registrationNo.ThousandsSeparator = true;
            this.registrationNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // registNumNotSpecifyRadioButton
            // 
            this.registNumNotSpecifyRadioButton.AutoSize = true;
            this.registNumNotSpecifyRadioButton.Checked = true;
            this.registNumNotSpecifyRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.registNumNotSpecifyRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.registNumNotSpecifyRadioButton.Location = new System.Drawing.Point(153, 5);
            this.registNumNotSpecifyRadioButton.Name = "registNumNotSpecifyRadioButton";
            this.registNumNotSpecifyRadioButton.Size = new System.Drawing.Size(37, 16);
            this.registNumNotSpecifyRadioButton.TabIndex = 44;
            this.registNumNotSpecifyRadioButton.TabStop = true;
            this.registNumNotSpecifyRadioButton.Text = "No";
            this.registNumNotSpecifyRadioButton.UseVisualStyleBackColor = true;
            // 
            // registNumSpecifyRadioButton
            // 
            this.registNumSpecifyRadioButton.AutoSize = true;
            this.registNumSpecifyRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.registNumSpecifyRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.registNumSpecifyRadioButton.Location = new System.Drawing.Point(105, 5);
            this.registNumSpecifyRadioButton.Name = "registNumSpecifyRadioButton";
            this.registNumSpecifyRadioButton.Size = new System.Drawing.Size(42, 16);
            this.registNumSpecifyRadioButton.TabIndex = 43;
            this.registNumSpecifyRadioButton.Text = "Yes";
            this.registNumSpecifyRadioButton.UseVisualStyleBackColor = true;
            this.registNumSpecifyRadioButton.CheckedChanged += new System.EventHandler(this.registNumSpecifyRadioButton_CheckedChanged);
            // 
            // label_AddFreq
            // 
            this.label_AddFreq.AutoSize = true;
            this.label_AddFreq.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_AddFreq.ForeColor = System.Drawing.Color.Blue;
            this.label_AddFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_AddFreq.Location = new System.Drawing.Point(11, 6);
            this.label_AddFreq.Name = "label_AddFreq";
            this.label_AddFreq.Size = new System.Drawing.Size(68, 12);
            this.label_AddFreq.TabIndex = 37;
            this.label_AddFreq.Text = "Add to Freq.";
            // 
            // radioButtonAddFreq
            // 
            this.radioButtonAddFreq.AutoSize = true;
            this.radioButtonAddFreq.Checked = true;
            this.radioButtonAddFreq.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.radioButtonAddFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonAddFreq.Location = new System.Drawing.Point(107, 5);
            this.radioButtonAddFreq.Name = "radioButtonAddFreq";
            this.radioButtonAddFreq.Size = new System.Drawing.Size(42, 16);
            this.radioButtonAddFreq.TabIndex = 38;
            this.radioButtonAddFreq.TabStop = true;
            this.radioButtonAddFreq.Text = "Yes";
            this.radioButtonAddFreq.UseVisualStyleBackColor = true;
            // 
            // radioButtonNotAddFreq
            // 
            this.radioButtonNotAddFreq.AutoSize = true;
            this.radioButtonNotAddFreq.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.radioButtonNotAddFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonNotAddFreq.Location = new System.Drawing.Point(155, 5);
            this.radioButtonNotAddFreq.Name = "radioButtonNotAddFreq";
            this.radioButtonNotAddFreq.Size = new System.Drawing.Size(37, 16);
            this.radioButtonNotAddFreq.TabIndex = 39;
            this.radioButtonNotAddFreq.Text = "No";
            this.radioButtonNotAddFreq.UseVisualStyleBackColor = true;
            // 
            // label_NumSpecify
            // 
            this.label_NumSpecify.AutoSize = true;
            this.label_NumSpecify.ForeColor = System.Drawing.Color.Blue;
            this.label_NumSpecify.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_NumSpecify.Location = new System.Drawing.Point(9, 6);
            this.label_NumSpecify.Name = "label_NumSpecify";
            this.label_NumSpecify.Size = new System.Drawing.Size(63, 12);
            this.label_NumSpecify.TabIndex = 42;
            this.label_NumSpecify.Text = "No. Specify";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_AddFreq);
            this.panel1.Controls.Add(this.radioButtonAddFreq);
            this.panel1.Controls.Add(this.radioButtonNotAddFreq);
            this.panel1.Location = new System.Drawing.Point(3, 134);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(235, 25);
            this.panel1.TabIndex = 45;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label_NumSpecify);
            this.panel2.Controls.Add(this.registNumSpecifyRadioButton);
            this.panel2.Controls.Add(this.registNumNotSpecifyRadioButton);
            this.panel2.Location = new System.Drawing.Point(5, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(232, 24);
            this.panel2.TabIndex = 46;
            // 
            // FormSettingHeadLine
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 205);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.registrationNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.comboBoxTitle3);
            this.Controls.Add(this.label_Title3);
            this.Controls.Add(this.comboBoxTitle2);
            this.Controls.Add(this.label_Title2);
            this.Controls.Add(this.comboBoxTitle1);
            this.Controls.Add(this.label_Title1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettingHeadLine";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detail Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSettingHeadLine_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.registrationNo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxTitle1;
        private System.Windows.Forms.Label label_Title1;
        private System.Windows.Forms.ComboBox comboBoxTitle2;
        private System.Windows.Forms.Label label_Title2;
        private System.Windows.Forms.ComboBox comboBoxTitle3;
        private System.Windows.Forms.Label label_Title3;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown registrationNo;
        private System.Windows.Forms.RadioButton registNumNotSpecifyRadioButton;
        private System.Windows.Forms.RadioButton registNumSpecifyRadioButton;
        private System.Windows.Forms.Label label_AddFreq;
        private System.Windows.Forms.RadioButton radioButtonAddFreq;
        private System.Windows.Forms.RadioButton radioButtonNotAddFreq;
        private System.Windows.Forms.Label label_NumSpecify;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
