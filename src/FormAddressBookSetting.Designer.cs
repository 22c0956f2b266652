using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net.NetworkInformation;
using System.Reflection;

namespace CreateFolder
{
    partial class FormAddressBookSetting
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().
       DeclaringType);

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddressBookSetting));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label_name = new System.Windows.Forms.Label();
            this.label_SendPath = new System.Windows.Forms.Label();
            this.label_PCUser = new System.Windows.Forms.Label();
            this.label_Password = new System.Windows.Forms.Label();
            this.label_PasswordConfirm = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label_PasswordChange = new System.Windows.Forms.Label();
            this.password = new System.Windows.Forms.TextBox();
            this.passwordConfirm = new System.Windows.Forms.TextBox();
            this.radioButtonPasswordOn = new System.Windows.Forms.RadioButton();
            this.radioButtonPasswordOff = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBoxSendPath = new System.Windows.Forms.ComboBox();
            this.comboBoxPCUser = new System.Windows.Forms.ComboBox();
            this.label_Folder = new System.Windows.Forms.Label();
            this.comboBoxFolder = new System.Windows.Forms.ComboBox();
            this.btnHeadLine = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_CurrentFolder = new System.Windows.Forms.Label();
            this.label_CurrentSendPath = new System.Windows.Forms.Label();
            this.label_CurrentPCUser = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.AutoSize = true;
            this.buttonOK.Location = new System.Drawing.Point(270, 344);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 20;
            this.buttonOK.Text = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AutoSize = true;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(365, 344);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 21;
            this.buttonCancel.Text = "buttonCan";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label_name.Location = new System.Drawing.Point(12, 17);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(41, 12);
            this.label_name.TabIndex = 0;
            this.label_name.Text = "label01";
            // 
            // label_SendPath
            // 
            this.label_SendPath.AutoSize = true;
            this.label_SendPath.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label_SendPath.Location = new System.Drawing.Point(12, 125);
            this.label_SendPath.Name = "label_SendPath";
            this.label_SendPath.Size = new System.Drawing.Size(41, 12);
            this.label_SendPath.TabIndex = 3;
            this.label_SendPath.Text = "label03";
            // 
            // label_PCUser
            // 
            this.label_PCUser.AutoSize = true;
            this.label_PCUser.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label_PCUser.Location = new System.Drawing.Point(12, 193);
            this.label_PCUser.Name = "label_PCUser";
            this.label_PCUser.Size = new System.Drawing.Size(41, 12);
            this.label_PCUser.TabIndex = 5;
            this.label_PCUser.Text = "label04";
            // 
            // label_Password
            // 
            this.label_Password.AutoSize = true;
            this.label_Password.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label_Password.Location = new System.Drawing.Point(12, 277);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(41, 12);
            this.label_Password.TabIndex = 7;
            this.label_Password.Text = "label06";
            // 
            // label_PasswordConfirm
            // 
            this.label_PasswordConfirm.AutoSize = true;
            this.label_PasswordConfirm.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label_PasswordConfirm.Location = new System.Drawing.Point(12, 307);
            this.label_PasswordConfirm.Name = "label_PasswordConfirm";
            this.label_PasswordConfirm.Size = new System.Drawing.Size(41, 12);
            this.label_PasswordConfirm.TabIndex = 8;
            this.label_PasswordConfirm.Text = "label07";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(140, 14);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(170, 19);
            this.name.TabIndex = 9;
            this.name.TextChanged += new System.EventHandler(this.nameValueChanged);
            // 
            // label_PasswordChange
            // 
            this.label_PasswordChange.AutoSize = true;
            this.label_PasswordChange.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label_PasswordChange.Location = new System.Drawing.Point(12, 247);
            this.label_PasswordChange.Name = "label_PasswordChange";
            this.label_PasswordChange.Size = new System.Drawing.Size(41, 12);
            this.label_PasswordChange.TabIndex = 6;
            this.label_PasswordChange.Text = "label05";
            // 
            // password
            // 
            this.password.Enabled = false;
            this.password.Location = new System.Drawing.Point(140, 274);
            this.password.Name = "password";
            this.password.PasswordChar = '*';
            this.password.Size = new System.Drawing.Size(300, 19);
            this.password.TabIndex = 18;
            this.password.Enter += new System.EventHandler(this.password_Enter);
            this.password.Leave += new System.EventHandler(this.password_Leave);
            // 
            // passwordConfirm
            // 
            this.passwordConfirm.Enabled = false;
            this.passwordConfirm.Location = new System.Drawing.Point(140, 304);
            this.passwordConfirm.Name = "passwordConfirm";
            this.passwordConfirm.PasswordChar = '*';
            this.passwordConfirm.Size = new System.Drawing.Size(300, 19);
            this.passwordConfirm.TabIndex = 19;
            this.passwordConfirm.Enter += new System.EventHandler(this.passwordConfirm_Enter);
            this.passwordConfirm.Leave += new System.EventHandler(this.passwordConfirm_Leave);
            // 
            // radioButtonPasswordOn
            // 
            this.radioButtonPasswordOn.AutoSize = true;
            this.radioButtonPasswordOn.Location = new System.Drawing.Point(7, 4);
            this.radioButtonPasswordOn.Name = "radioButtonPasswordOn";
            this.radioButtonPasswordOn.Size = new System.Drawing.Size(35, 16);
            this.radioButtonPasswordOn.TabIndex = 0;
            this.radioButtonPasswordOn.Text = "on";
            this.radioButtonPasswordOn.UseVisualStyleBackColor = true;
            this.radioButtonPasswordOn.CheckedChanged += new System.EventHandler(this.radioButtonPasswordON_CheckedChanged);
            // 
            // radioButtonPasswordOff
            // 
            this.radioButtonPasswordOff.AutoSize = true;
            this.radioButtonPasswordOff.Checked = true;
            this.radioButtonPasswordOff.Location = new System.Drawing.Point(56, 4);
            this.radioButtonPasswordOff.Name = "radioButtonPasswordOff";
            this.radioButtonPasswordOff.Size = new System.Drawing.Size(37, 16);
            this.radioButtonPasswordOff.TabIndex = 1;
            this.radioButtonPasswordOff.TabStop = true;
            this.radioButtonPasswordOff.Text = "off";
            this.radioButtonPasswordOff.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonPasswordOff);
            this.panel1.Controls.Add(this.radioButtonPasswordOn);
            this.panel1.Location = new System.Drawing.Point(153, 242);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(137, 20);
            this.panel1.TabIndex = 17;
            // 
            // comboBoxSendPath
            // 
            this.comboBoxSendPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSendPath.FormattingEnabled = true;
            this.comboBoxSendPath.Location = new System.Drawing.Point(140, 122);
            this.comboBoxSendPath.Name = "comboBoxSendPath";
            this.comboBoxSendPath.Size = new System.Drawing.Size(300, 20);
            this.comboBoxSendPath.Sorted = true;
            this.comboBoxSendPath.TabIndex = 13;
            this.comboBoxSendPath.SelectedIndexChanged += new System.EventHandler(this.comboBoxSendPath_SelectedIndexChanged);
            // 
            // comboBoxPCUser
            // 
            this.comboBoxPCUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPCUser.FormattingEnabled = true;
            this.comboBoxPCUser.Location = new System.Drawing.Point(140, 190);
            this.comboBoxPCUser.Name = "comboBoxPCUser";
            this.comboBoxPCUser.Size = new System.Drawing.Size(300, 20);
            this.comboBoxPCUser.Sorted = true;
            this.comboBoxPCUser.TabIndex = 15;
            this.comboBoxPCUser.SelectedIndexChanged += new System.EventHandler(this.comboBoxPCUser_SelectedIndexChanged);
            // 
            // label_Folder
            // 
            this.label_Folder.AutoSize = true;
            this.label_Folder.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label_Folder.Location = new System.Drawing.Point(12, 70);
            this.label_Folder.Name = "label_Folder";
            this.label_Folder.Size = new System.Drawing.Size(41, 12);
            this.label_Folder.TabIndex = 2;
            this.label_Folder.Text = "label02";
            // 
            // comboBoxFolder
            // 
            this.comboBoxFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFolder.FormattingEnabled = true;
            this.comboBoxFolder.Location = new System.Drawing.Point(140, 67);
            this.comboBoxFolder.Name = "comboBoxFolder";
            this.comboBoxFolder.Size = new System.Drawing.Size(300, 20);
            this.comboBoxFolder.Sorted = true;
            this.comboBoxFolder.TabIndex = 11;
            this.comboBoxFolder.SelectedIndexChanged += new System.EventHandler(this.comboBoxFolder_SelectedIndexChanged);
            // 
            // btnHeadLine
            // 
            this.btnHeadLine.AutoSize = true;
            this.btnHeadLine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHeadLine.Location = new System.Drawing.Point(326, 12);
            this.btnHeadLine.Name = "btnHeadLine";
            this.btnHeadLine.Size = new System.Drawing.Size(114, 23);
            this.btnHeadLine.TabIndex = 10;
            this.btnHeadLine.Text = "Index";
            this.btnHeadLine.UseVisualStyleBackColor = true;
            this.btnHeadLine.Click += new System.EventHandler(this.buttonHeadLine_Click);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(12, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(428, 2);
            this.label3.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(17, 174);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(428, 2);
            this.label1.TabIndex = 4;
            // 
            // label_CurrentFolder
            // 
            this.label_CurrentFolder.AutoSize = true;
            this.label_CurrentFolder.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label_CurrentFolder.Location = new System.Drawing.Point(140, 90);
            this.label_CurrentFolder.Name = "label_CurrentFolder";
            this.label_CurrentFolder.Size = new System.Drawing.Size(41, 12);
            this.label_CurrentFolder.TabIndex = 12;
            this.label_CurrentFolder.Text = "label08";
            // 
            // label_CurrentSendPath
            // 
            this.label_CurrentSendPath.AutoSize = true;
            this.label_CurrentSendPath.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label_CurrentSendPath.Location = new System.Drawing.Point(140, 145);
            this.label_CurrentSendPath.Name = "label_CurrentSendPath";
            this.label_CurrentSendPath.Size = new System.Drawing.Size(41, 12);
            this.label_CurrentSendPath.TabIndex = 14;
            this.label_CurrentSendPath.Text = "label09";
            // 
            // label_CurrentPCUser
            // 
            this.label_CurrentPCUser.AutoSize = true;
            this.label_CurrentPCUser.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label_CurrentPCUser.Location = new System.Drawing.Point(140, 213);
            this.label_CurrentPCUser.Name = "label_CurrentPCUser";
            this.label_CurrentPCUser.Size = new System.Drawing.Size(41, 12);
            this.label_CurrentPCUser.TabIndex = 16;
            this.label_CurrentPCUser.Text = "label10";
            // 
            // FormAddressBookSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 385);
            this.Controls.Add(this.label_CurrentPCUser);
            this.Controls.Add(this.label_CurrentSendPath);
            this.Controls.Add(this.label_CurrentFolder);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnHeadLine);
            this.Controls.Add(this.comboBoxFolder);
            this.Controls.Add(this.label_Folder);
            this.Controls.Add(this.comboBoxPCUser);
            this.Controls.Add(this.comboBoxSendPath);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.passwordConfirm);
            this.Controls.Add(this.password);
            this.Controls.Add(this.label_PasswordChange);
            this.Controls.Add(this.name);
            this.Controls.Add(this.label_PasswordConfirm);
            this.Controls.Add(this.label_Password);
            this.Controls.Add(this.label_PCUser);
            this.Controls.Add(this.label_SendPath);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddressBookSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "title";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.Label label_SendPath;
        private System.Windows.Forms.Label label_PCUser;
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.Label label_PasswordConfirm;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label_PasswordChange;
        private System.Windows.Forms.TextBox password;
        private System.Windows.Forms.TextBox passwordConfirm;
        private System.Windows.Forms.RadioButton radioButtonPasswordOn;
        private System.Windows.Forms.RadioButton radioButtonPasswordOff;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBoxSendPath;
        private System.Windows.Forms.ComboBox comboBoxPCUser;
        private System.Windows.Forms.Label label_Folder;
        private FolderSetting fs = new FolderSetting();
        private System.Windows.Forms.ComboBox comboBoxFolder;
        private string ipaddressPC = string.Empty;
        private string indexName = string.Empty;
        private string displayName = string.Empty;
        private string pathNameOrg = string.Empty;
        private string folderNameOrg = string.Empty;
        private Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> userInfoOrg;
        private System.Windows.Forms.Button btnHeadLine;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_CurrentFolder;
        private System.Windows.Forms.Label label_CurrentSendPath;
        private System.Windows.Forms.Label label_CurrentPCUser;
        private BitVector32 changeNeeds;
        private FormSettingHeadLine fSettingHeadline;
    }
}
