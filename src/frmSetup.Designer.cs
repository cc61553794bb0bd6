namespace JobSample
{
    partial class frmSetup
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDBKind = new System.Windows.Forms.Label();
            this.cmbDBKind = new System.Windows.Forms.ComboBox();
            this.gbSQLServer = new System.Windows.Forms.GroupBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.txtDatabase = new System.Windows.Forms.TextBox();
            this.gbOracle = new System.Windows.Forms.GroupBox();
            this.lblUserID = new System.Windows.Forms.Label();
            this.txtUserID = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblDataSource = new System.Windows.Forms.Label();
            this.txtDataSource = new System.Windows.Forms.TextBox();
            this.gbOLEDB = new System.Windows.Forms.GroupBox();
            this.txtConnectionString = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbSQLServer.SuspendLayout();
            this.gbOracle.SuspendLayout();
            this.gbOLEDB.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDBKind
            // 
            this.lblDBKind.AutoSize = true;
            this.lblDBKind.Location = new System.Drawing.Point(12, 15);
            this.lblDBKind.Name = "lblDBKind";
            this.lblDBKind.Text = "種類";
            // 
            // cmbDBKind
            // 
            this.cmbDBKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDBKind.Location = new System.Drawing.Point(96, 12);
            this.cmbDBKind.Name = "cmbDBKind";
            this.cmbDBKind.Size = new System.Drawing.Size(176, 20);
            this.cmbDBKind.TabIndex = 0;
            this.cmbDBKind.SelectedIndexChanged += new System.EventHandler(this.cmbDBKind_SelectedIndexChanged);
            // 
            // gbSQLServer
            // 
            this.gbSQLServer.Controls.Add(this.lblServer);
            this.gbSQLServer.Controls.Add(this.txtServer);
            this.gbSQLServer.Controls.Add(this.lblDatabase);
            this.gbSQLServer.Controls.Add(this.txtDatabase);
            this.gbSQLServer.Location = new System.Drawing.Point(12, 40);
            this.gbSQLServer.Name = "gbSQLServer";
            this.gbSQLServer.Size = new System.Drawing.Size(260, 75);
            this.gbSQLServer.Text = "SQLServer (NT認証)";
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(6, 21);
            this.lblServer.Name = "lblServer";
            this.lblServer.Text = "サーバー";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(84, 18);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(170, 19);
            // 
            // lblDatabase
            // 
            this.lblDatabase.AutoSize = true;
            this.lblDatabase.Location = new System.Drawing.Point(6, 46);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Text = "データベース";
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(84, 43);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Size = new System.Drawing.Size(170, 19);
            // 
            // gbOracle
            // 
            this.gbOracle.Controls.Add(this.lblUserID);
            this.gbOracle.Controls.Add(this.txtUserID);
            this.gbOracle.Controls.Add(this.lblPassword);
            this.gbOracle.Controls.Add(this.txtPassword);
            this.gbOracle.Controls.Add(this.lblDataSource);
            this.gbOracle.Controls.Add(this.txtDataSource);
            this.gbOracle.Location = new System.Drawing.Point(12, 121);
            this.gbOracle.Name = "gbOracle";
            this.gbOracle.Size = new System.Drawing.Size(260, 100);
            this.gbOracle.Text = "Oracle";
            // 
            // lblUserID
            // 
            this.lblUserID.AutoSize = true;
            this.lblUserID.Location = new System.Drawing.Point(6, 21);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Text = "ユーザーID";
            // 
            // txtUserID
            // 
            this.txtUserID.Location = new System.Drawing.Point(84, 18);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(170, 19);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(6, 46);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "パスワード";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(84, 43);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(170, 19);
            // 
            // lblDataSource
            // 
            this.lblDataSource.AutoSize = true;
            this.lblDataSource.Location = new System.Drawing.Point(6, 71);
            this.lblDataSource.Name = "lblDataSource";
            this.lblDataSource.Text = "データソース";
            // 
            // txtDataSource
            // 
            this.txtDataSource.Location = new System.Drawing.Point(84, 68);
            this.txtDataSource.Name = "txtDataSource";
            this.txtDataSource.Size = new System.Drawing.Size(170, 19);
            // 
            // gbOLEDB
            // 
            this.gbOLEDB.Controls.Add(this.txtConnectionString);
            this.gbOLEDB.Location = new System.Drawing.Point(12, 227);
            this.gbOLEDB.Name = "gbOLEDB";
            this.gbOLEDB.Size = new System.Drawing.Size(260, 50);
            this.gbOLEDB.Text = "OLEDB 接続文字列";
            // 
            // txtConnectionString
            // 
            this.txtConnectionString.Location = new System.Drawing.Point(6, 18);
            this.txtConnectionString.Name = "txtConnectionString";
            this.txtConnectionString.Size = new System.Drawing.Size(248, 19);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 289);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 289);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            // 
            // frmSetup
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 324);
            this.Controls.Add(this.lblDBKind);
            this.Controls.Add(this.cmbDBKind);
            this.Controls.Add(this.gbSQLServer);
            this.Controls.Add(this.gbOracle);
            this.Controls.Add(this.gbOLEDB);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DB指定";
            this.Load += new System.EventHandler(this.frmSetup_Load);
            this.gbSQLServer.ResumeLayout(false);
            this.gbSQLServer.PerformLayout();
            this.gbOracle.ResumeLayout(false);
            this.gbOracle.PerformLayout();
            this.gbOLEDB.ResumeLayout(false);
            this.gbOLEDB.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDBKind;
        private System.Windows.Forms.ComboBox cmbDBKind;
        private System.Windows.Forms.GroupBox gbSQLServer;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.TextBox txtDatabase;
        private System.Windows.Forms.GroupBox gbOracle;
        private System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.TextBox txtUserID;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblDataSource;
        private System.Windows.Forms.TextBox txtDataSource;
        private System.Windows.Forms.GroupBox gbOLEDB;
        private System.Windows.Forms.TextBox txtConnectionString;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
