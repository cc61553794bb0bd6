namespace JobSample
{
    partial class frmSetSQLParam
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblParamName = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.txtParamValue = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbParamType = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblParamName
            // 
            this.lblParamName.AutoSize = true;
            this.lblParamName.Location = new System.Drawing.Point(12, 12);
            this.lblParamName.Name = "lblParamName";
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(12, 40);
            this.lblValue.Name = "lblValue";
            this.lblValue.Text = "値";
            // 
            // txtParamValue
            // 
            this.txtParamValue.Location = new System.Drawing.Point(60, 37);
            this.txtParamValue.Name = "txtParamValue";
            this.txtParamValue.Size = new System.Drawing.Size(212, 19);
            this.txtParamValue.TabIndex = 0;
            this.txtParamValue.TextChanged += new System.EventHandler(this.txtParamValue_TextChanged);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 68);
            this.lblType.Name = "lblType";
            this.lblType.Text = "型";
            // 
            // cmbParamType
            // 
            this.cmbParamType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParamType.Location = new System.Drawing.Point(60, 65);
            this.cmbParamType.Name = "cmbParamType";
            this.cmbParamType.Size = new System.Drawing.Size(212, 20);
            this.cmbParamType.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(197, 98);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            // 
            // frmSetSQLParam
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(284, 133);
            this.Controls.Add(this.lblParamName);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.txtParamValue);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cmbParamType);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetSQLParam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "パラメータ指定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblParamName;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox txtParamValue;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmbParamType;
        private System.Windows.Forms.Button btnOK;
    }
}
