namespace CreateFolder
{
    partial class FormPCInfo
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox richTextBoxPCInfo;
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPCInfo));
            this.buttonClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBoxPCInfo = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.AutoSize = true;
            this.buttonClose.Location = new System.Drawing.Point(12, 281);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Back";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(12, 274);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(474, 1);
            this.label1.TabIndex = 1;
            // 
            // richTextBoxPCInfo
            // 
            this.richTextBoxPCInfo.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxPCInfo.Location = new System.Drawing.Point(12, 14);
            this.richTextBoxPCInfo.Name = "richTextBoxPCInfo";
            this.richTextBoxPCInfo.Size = new System.Drawing.Size(471, 248);
            this.richTextBoxPCInfo.TabIndex = 24;
            this.richTextBoxPCInfo.Text = "";
            // 
            // FormPCInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(498, 316);
            this.Controls.Add(this.richTextBoxPCInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPCInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Computer Info";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>PC名</summary>
        public string ComputerName
        {
            get
            {
                return computerName;
            }
            private set
            {
                computerName = value;

                SetFullComputerName(value, WorkGroup);
            }
        }
        /// <summary>IPアドレス</summary>
        public string IPAddress
        {
            get { return ipAddress; }
            private set { ipAddress = value; }
        }
        /// <summary>サブネットマスク</summary>
        public string SubNetMask
        {
            get { return subnetMask; }
            private set { subnetMask = value; }
        }
        /// <summary>ゲートウェイ</summary>
        public string GateWay
        {
            get { return gateWay; }
            private set { gateWay = value; }
        }

        //-----------------------------------2016/12/12 Addition.---------------------------
        /// <summary>DHCP</summary>
        public string DHCP
        {
            get 
            { 
                return fDHCP; 
            }
            private set 
            { 
                fDHCP = value; 
            }
        }
        /// <summary>FullPC名.DomainName</summary>
        public string FullComputerName
        {
            get
            {
                return fullComputerName;
            }
            private set
            {
                fullComputerName = value;
            }
        }
        /// <summary>WorkGroup名</summary>
        public string WorkGroup 
        {
            get
            {
                return workGroup;
            }
            private set
            {
                workGroup = value;

                SetFullComputerName(ComputerName, value);
            }
        }
        /// <summary>LogonUser名</summary>
        public string LogonUserName
        {
            get
            {
                return logonUserName;
            }
            private set
            {
                logonUserName = value;
            }
        }
        /// <summary>SMBの状態</summary>
        public string SMB
        {
            get { return fSMB;}
            private set {  fSMB = value;}
        }
        /// <summary>FireWallの状態</summary>
        public string StatusFireWall
        {
            get { return statusFireWall; }
            private set { statusFireWall = value; }
        }
        //-----------------------------------------------

    }

}
