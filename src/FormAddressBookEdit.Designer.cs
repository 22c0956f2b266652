namespace CreateFolder
{
    partial class FormAddressBookEdit
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddressBookEdit));
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labelMFP_Info = new System.Windows.Forms.Label();
            this.buttonMachineSelect = new System.Windows.Forms.Button();
            this.labelMFP_Select = new System.Windows.Forms.Label();
            this.labelMFP_Selected = new System.Windows.Forms.Label();
            this.listViewAddressList = new System.Windows.Forms.ListView();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.comboBoxSelectWay = new System.Windows.Forms.ComboBox();
            this.labelPage = new System.Windows.Forms.Label();
            this.displayedPage = new System.Windows.Forms.Label();
            this.buttonToTop = new System.Windows.Forms.Button();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonToBottom = new System.Windows.Forms.Button();
            this.progressText = new System.Windows.Forms.Label();
            this.buttonBreak = new System.Windows.Forms.Button();
            this.buttonResume = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.AutoSize = true;
            this.buttonEdit.Enabled = false;
            this.buttonEdit.Location = new System.Drawing.Point(402, 408);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(98, 23);
            this.buttonEdit.TabIndex = 2;
            this.buttonEdit.Text = "button5";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.AutoSize = true;
            this.buttonClose.Location = new System.Drawing.Point(12, 408);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(98, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "button4";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(10, 400);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(490, 1);
            this.label1.TabIndex = 8;
            // 
            // labelMFP_Info
            // 
            this.labelMFP_Info.AutoSize = true;
            this.labelMFP_Info.Location = new System.Drawing.Point(13, 11);
            this.labelMFP_Info.Name = "labelMFP_Info";
            this.labelMFP_Info.Size = new System.Drawing.Size(35, 12);
            this.labelMFP_Info.TabIndex = 4;
            this.labelMFP_Info.Text = "label2";
            // 
            // buttonMachineSelect
            // 
            this.buttonMachineSelect.Location = new System.Drawing.Point(12, 36);
            this.buttonMachineSelect.Name = "buttonMachineSelect";
            this.buttonMachineSelect.Size = new System.Drawing.Size(487, 23);
            this.buttonMachineSelect.TabIndex = 0;
            this.buttonMachineSelect.Text = "button1";
            this.buttonMachineSelect.UseVisualStyleBackColor = true;
            this.buttonMachineSelect.Click += new System.EventHandler(this.buttonMachineSelect_Click);
            // 
            // labelMFP_Select
            // 
            this.labelMFP_Select.AutoSize = true;
            this.labelMFP_Select.Location = new System.Drawing.Point(13, 76);
            this.labelMFP_Select.Name = "labelMFP_Select";
            this.labelMFP_Select.Size = new System.Drawing.Size(35, 12);
            this.labelMFP_Select.TabIndex = 5;
            this.labelMFP_Select.Text = "label3";
            // 
            // labelMFP_Selected
            // 
            this.labelMFP_Selected.AutoSize = true;
            this.labelMFP_Selected.Location = new System.Drawing.Point(112, 76);
            this.labelMFP_Selected.Name = "labelMFP_Selected";
            this.labelMFP_Selected.Size = new System.Drawing.Size(0, 12);
            this.labelMFP_Selected.TabIndex = 6;
            this.labelMFP_Selected.TextChanged += new System.EventHandler(this.labelMFP_Selected_TextChanged);
            // 
            // listViewAddressList
            // 
            this.listViewAddressList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewAddressList.AutoArrange = false;
            this.listViewAddressList.FullRowSelect = true;
            this.listViewAddressList.GridLines = true;
            this.listViewAddressList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewAddressList.HideSelection = false;
            this.listViewAddressList.Location = new System.Drawing.Point(12, 171);
            this.listViewAddressList.MultiSelect = false;
            this.listViewAddressList.Name = "listViewAddressList";
            this.listViewAddressList.OwnerDraw = true;
            this.listViewAddressList.ShowGroups = false;
            this.listViewAddressList.Size = new System.Drawing.Size(487, 210);
            this.listViewAddressList.TabIndex = 10;
            this.listViewAddressList.UseCompatibleStateImageBehavior = false;
            this.listViewAddressList.View = System.Windows.Forms.View.Details;
            this.listViewAddressList.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listViewAddressList_DrawColumnHeader);
            this.listViewAddressList.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listViewAddressList_DrawItem);
            this.listViewAddressList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewAddressList_ItemSelectionChanged);
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Location = new System.Drawing.Point(127, 107);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(269, 19);
            this.textBoxSearch.TabIndex = 12;
            this.textBoxSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSearch_KeyPress);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearch.AutoSize = true;
            this.buttonSearch.Enabled = false;
            this.buttonSearch.Location = new System.Drawing.Point(401, 105);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(98, 23);
            this.buttonSearch.TabIndex = 13;
            this.buttonSearch.Text = "button2";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // comboBoxSelectWay
            // 
            this.comboBoxSelectWay.FormattingEnabled = true;
            this.comboBoxSelectWay.Location = new System.Drawing.Point(12, 106);
            this.comboBoxSelectWay.Name = "comboBoxSelectWay";
            this.comboBoxSelectWay.Size = new System.Drawing.Size(110, 20);
            this.comboBoxSelectWay.TabIndex = 14;
            // 
            // labelPage
            // 
            this.labelPage.AutoSize = true;
            this.labelPage.Location = new System.Drawing.Point(13, 144);
            this.labelPage.Name = "labelPage";
            this.labelPage.Size = new System.Drawing.Size(35, 12);
            this.labelPage.TabIndex = 15;
            this.labelPage.Text = "label5";
            // 
            // displayedPage
            // 
            this.displayedPage.AutoSize = true;
            this.displayedPage.Location = new System.Drawing.Point(122, 144);
            this.displayedPage.Name = "displayedPage";
            this.displayedPage.Size = new System.Drawing.Size(35, 12);
            this.displayedPage.TabIndex = 16;
            this.displayedPage.Text = "label6";
            // 
            // buttonToTop
            // 
            this.buttonToTop.AutoSize = true;
            this.buttonToTop.Location = new System.Drawing.Point(50, 139);
            this.buttonToTop.Name = "buttonToTop";
            this.buttonToTop.Size = new System.Drawing.Size(30, 23);
            this.buttonToTop.TabIndex = 17;
            this.buttonToTop.Text = "<<";
            this.buttonToTop.UseVisualStyleBackColor = true;
            this.buttonToTop.Visible = false;
            this.buttonToTop.Click += new System.EventHandler(this.buttonToTheTop_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.AutoSize = true;
            this.buttonPrevious.Location = new System.Drawing.Point(86, 139);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(30, 23);
            this.buttonPrevious.TabIndex = 18;
            this.buttonPrevious.Text = "<";
            this.buttonPrevious.UseVisualStyleBackColor = true;
            this.buttonPrevious.Visible = false;
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.AutoSize = true;
            this.buttonNext.Location = new System.Drawing.Point(157, 139);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(30, 23);
            this.buttonNext.TabIndex = 19;
            this.buttonNext.Text = ">";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Visible = false;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonToBottom
            // 
            this.buttonToBottom.AutoSize = true;
            this.buttonToBottom.Location = new System.Drawing.Point(193, 139);
            this.buttonToBottom.Name = "buttonToBottom";
            this.buttonToBottom.Size = new System.Drawing.Size(30, 23);
            this.buttonToBottom.TabIndex = 20;
            this.buttonToBottom.Text = ">>";
            this.buttonToBottom.UseVisualStyleBackColor = true;
            this.buttonToBottom.Visible = false;
            this.buttonToBottom.Click += new System.EventHandler(this.buttonToTheBottom_Click);
            // 
            // progressText
            // 
            this.progressText.Location = new System.Drawing.Point(250, 144);
            this.progressText.Name = "progressText";
            this.progressText.Size = new System.Drawing.Size(249, 17);
            this.progressText.TabIndex = 22;
            this.progressText.Text = "label7";
            this.progressText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonBreak
            // 
            this.buttonBreak.AutoSize = true;
            this.buttonBreak.Location = new System.Drawing.Point(434, 139);
            this.buttonBreak.Name = "buttonBreak";
            this.buttonBreak.Size = new System.Drawing.Size(65, 23);
            this.buttonBreak.TabIndex = 24;
            this.buttonBreak.Text = "btn4";
            this.buttonBreak.UseVisualStyleBackColor = true;
            this.buttonBreak.Visible = false;
            this.buttonBreak.Click += new System.EventHandler(this.buttonBreak_Click);
            // 
            // buttonResume
            // 
            this.buttonResume.AutoSize = true;
            this.buttonResume.Location = new System.Drawing.Point(363, 139);
            this.buttonResume.Name = "buttonResume";
            this.buttonResume.Size = new System.Drawing.Size(65, 23);
            this.buttonResume.TabIndex = 23;
            this.buttonResume.Text = "btn3";
            this.buttonResume.UseVisualStyleBackColor = true;
            this.buttonResume.Visible = false;
            this.buttonResume.Click += new System.EventHandler(this.buttonResume_Click);
            // 
            // FormAddressBookEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 441);
            this.Controls.Add(this.buttonResume);
            this.Controls.Add(this.buttonBreak);
            this.Controls.Add(this.progressText);
            this.Controls.Add(this.buttonToBottom);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonPrevious);
            this.Controls.Add(this.buttonToTop);
            this.Controls.Add(this.displayedPage);
            this.Controls.Add(this.labelPage);
            this.Controls.Add(this.comboBoxSelectWay);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.textBoxSearch);
            this.Controls.Add(this.listViewAddressList);
            this.Controls.Add(this.labelMFP_Selected);
            this.Controls.Add(this.labelMFP_Select);
            this.Controls.Add(this.buttonMachineSelect);
            this.Controls.Add(this.labelMFP_Info);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddressBookEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "title";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelMFP_Info;
        private System.Windows.Forms.Button buttonMachineSelect;
        private System.Windows.Forms.Label labelMFP_Select;
        private System.Windows.Forms.Label labelMFP_Selected;
        private System.Windows.Forms.ListView listViewAddressList;
        private System.Windows.Forms.TextBox textBoxSearch;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.ComboBox comboBoxSelectWay;
        private System.Windows.Forms.Label labelPage;
        private System.Windows.Forms.Label displayedPage;
        private System.Windows.Forms.Button buttonToTop;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonToBottom;
        private System.Windows.Forms.Label progressText;
        private System.Windows.Forms.Button buttonBreak;
        private System.Windows.Forms.Button buttonResume;
    }
}
