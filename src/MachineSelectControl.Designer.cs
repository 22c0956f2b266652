namespace CreateFolder
{
    partial class MachineSelectControl
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComboBoxMFPSelector comboBoxMFP;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Label labelInfo;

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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxMFP = new ComboBoxMFPSelector();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.labelInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBoxMFP
            // 
            this.comboBoxMFP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMFP.FormattingEnabled = true;
            this.comboBoxMFP.Location = new System.Drawing.Point(7, 2);
            this.comboBoxMFP.Name = "comboBoxMFP";
            this.comboBoxMFP.Size = new System.Drawing.Size(314, 20);
            this.comboBoxMFP.TabIndex = 0;
            this.comboBoxMFP.SelectedIndexChanged += new System.EventHandler(this.comboBoxMFP_SelectedIndexChanged);
            // 
            // buttonSearch
            // 
            this.buttonSearch.AutoSize = true;
            this.buttonSearch.Location = new System.Drawing.Point(324, 0);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(103, 23);
            this.buttonSearch.TabIndex = 1;
            this.buttonSearch.Text = "Update list";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(7, 34);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(420, 60);
            this.labelInfo.TabIndex = 2;
            this.labelInfo.Text = "Select the device.";
            // 
            // MachineSelectControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.comboBoxMFP);
            this.Name = "MachineSelectControl";
            this.Size = new System.Drawing.Size(442, 224);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
