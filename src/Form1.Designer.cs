namespace pumpe_station {
    partial class Form1 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.panelLogin = new System.Windows.Forms.Panel();
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmbGroups = new System.Windows.Forms.ComboBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabHistorik = new System.Windows.Forms.TabPage();
            this.tabKort = new System.Windows.Forms.TabPage();
            this.tabStatistik = new System.Windows.Forms.TabPage();
            this.tabPumper = new System.Windows.Forms.TabPage();
            this.tabBrugere = new System.Windows.Forms.TabPage();
            this.tabGrupper = new System.Windows.Forms.TabPage();
            this.txtSearchGroup = new System.Windows.Forms.TextBox();
            this.dgvPumpGroups = new System.Windows.Forms.DataGridView();
            this.txtSearchPump = new System.Windows.Forms.TextBox();
            this.chkAcute = new System.Windows.Forms.CheckBox();
            this.chkWash = new System.Windows.Forms.CheckBox();
            this.dgvPumps = new System.Windows.Forms.DataGridView();
            this.colStatusImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.gMapControl = new GMap.NET.WindowsForms.GMapControl();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.btnShowStatistic = new System.Windows.Forms.Button();
            this.dgvStatistic = new System.Windows.Forms.DataGridView();
            this.dgvStatisticPumps = new System.Windows.Forms.DataGridView();
            this.lstPumpGroups = new System.Windows.Forms.ListBox();
            this.dgvPumpList = new System.Windows.Forms.DataGridView();
            this.lblPumpName = new System.Windows.Forms.Label();
            this.txtPumpName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblZipcode = new System.Windows.Forms.Label();
            this.txtZipcode = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.chkPumpWash = new System.Windows.Forms.CheckBox();
            this.btnSavePump = new System.Windows.Forms.Button();
            this.btnAddPump = new System.Windows.Forms.Button();
            this.dgvUsers = new System.Windows.Forms.DataGridView();
            this.lblFullname = new System.Windows.Forms.Label();
            this.txtFullname = new System.Windows.Forms.TextBox();
            this.lblUserUsername = new System.Windows.Forms.Label();
            this.txtUserUsername = new System.Windows.Forms.TextBox();
            this.chkProgramAccess = new System.Windows.Forms.CheckBox();
            this.chkAppAccess = new System.Windows.Forms.CheckBox();
            this.chkAdmin = new System.Windows.Forms.CheckBox();
            this.chkAdminLite = new System.Windows.Forms.CheckBox();
            this.chkLocalAdmin = new System.Windows.Forms.CheckBox();
            this.chkWorker = new System.Windows.Forms.CheckBox();
            this.chkViewer = new System.Windows.Forms.CheckBox();
            this.chkEnabled = new System.Windows.Forms.CheckBox();
            this.btnSaveUser = new System.Windows.Forms.Button();
            this.lblUserPassword = new System.Windows.Forms.Label();
            this.txtUserPassword = new System.Windows.Forms.TextBox();
            this.btnNewUser = new System.Windows.Forms.Button();
            this.lblNewPassword = new System.Windows.Forms.Label();
            this.txtNewPassword = new System.Windows.Forms.TextBox();
            this.lblNewPassword2 = new System.Windows.Forms.Label();
            this.txtNewPassword2 = new System.Windows.Forms.TextBox();
            this.btnChangePassword = new System.Windows.Forms.Button();
            this.dgvGroupList = new System.Windows.Forms.DataGridView();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.btnAddGroup = new System.Windows.Forms.Button();
            this.btnSaveGroup = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // panelLogin
            this.panelLogin.Controls.Add(this.lblUsername);
            this.panelLogin.Controls.Add(this.txtUsername);
            this.panelLogin.Controls.Add(this.lblPassword);
            this.panelLogin.Controls.Add(this.txtPassword);
            this.panelLogin.Controls.Add(this.btnLogin);
            this.panelLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            // lblUsername
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(20, 20);
            this.lblUsername.Text = "Brugernavn";
            // txtUsername
            this.txtUsername.Location = new System.Drawing.Point(120, 17);
            this.txtUsername.Size = new System.Drawing.Size(200, 20);
            // lblPassword
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(20, 50);
            this.lblPassword.Text = "Adgangskode";
            // txtPassword
            this.txtPassword.Location = new System.Drawing.Point(120, 47);
            this.txtPassword.Size = new System.Drawing.Size(200, 20);
            this.txtPassword.UseSystemPasswordChar = true;
            // btnLogin
            this.btnLogin.Location = new System.Drawing.Point(120, 80);
            this.btnLogin.Size = new System.Drawing.Size(100, 23);
            this.btnLogin.Text = "Log ind";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // lblGroup
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(6, 9);
            this.lblGroup.Text = "Gruppe";
            this.lblGroup.Visible = false;
            // cmbGroups
            this.cmbGroups.DisplayMember = "group_name";
            this.cmbGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroups.Location = new System.Drawing.Point(60, 6);
            this.cmbGroups.Size = new System.Drawing.Size(250, 21);
            this.cmbGroups.ValueMember = "group_id";
            this.cmbGroups.Visible = false;
            this.cmbGroups.SelectionChangeCommitted += new System.EventHandler(this.cmbGroups_SelectionChangeCommitted);
            // tabControl
            this.tabControl.Controls.Add(this.tabHistorik);
            this.tabControl.Controls.Add(this.tabKort);
            this.tabControl.Controls.Add(this.tabStatistik);
            this.tabControl.Controls.Add(this.tabPumper);
            this.tabControl.Controls.Add(this.tabBrugere);
            this.tabControl.Controls.Add(this.tabGrupper);
            this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl.Location = new System.Drawing.Point(0, 32);
            this.tabControl.Size = new System.Drawing.Size(1000, 608);
            this.tabControl.Visible = false;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // tabHistorik
            this.tabHistorik.Controls.Add(this.txtSearchGroup);
            this.tabHistorik.Controls.Add(this.dgvPumpGroups);
            this.tabHistorik.Controls.Add(this.txtSearchPump);
            this.tabHistorik.Controls.Add(this.chkAcute);
            this.tabHistorik.Controls.Add(this.chkWash);
            this.tabHistorik.Controls.Add(this.dgvPumps);
            this.tabHistorik.Text = "Historik";
            // tabKort
            this.tabKort.Controls.Add(this.gMapControl);
            this.tabKort.Text = "Kort";
            // tabStatistik
            this.tabStatistik.Controls.Add(this.dtpFrom);
            this.tabStatistik.Controls.Add(this.dtpTo);
            this.tabStatistik.Controls.Add(this.btnShowStatistic);
            this.tabStatistik.Controls.Add(this.dgvStatistic);
            this.tabStatistik.Controls.Add(this.dgvStatisticPumps);
            this.tabStatistik.Text = "Statistik";
            // tabPumper
            this.tabPumper.Controls.Add(this.lstPumpGroups);
            this.tabPumper.Controls.Add(this.dgvPumpList);
            this.tabPumper.Controls.Add(this.lblPumpName);
            this.tabPumper.Controls.Add(this.txtPumpName);
            this.tabPumper.Controls.Add(this.lblAddress);
            this.tabPumper.Controls.Add(this.txtAddress);
            this.tabPumper.Controls.Add(this.lblZipcode);
            this.tabPumper.Controls.Add(this.txtZipcode);
            this.tabPumper.Controls.Add(this.lblCity);
            this.tabPumper.Controls.Add(this.txtCity);
            this.tabPumper.Controls.Add(this.chkPumpWash);
            this.tabPumper.Controls.Add(this.btnSavePump);
            this.tabPumper.Controls.Add(this.btnAddPump);
            this.tabPumper.Text = "Pumper";
            // tabBrugere
            this.tabBrugere.Controls.Add(this.dgvUsers);
            this.tabBrugere.Controls.Add(this.lblFullname);
            this.tabBrugere.Controls.Add(this.txtFullname);
            this.tabBrugere.Controls.Add(this.lblUserUsername);
            this.tabBrugere.Controls.Add(this.txtUserUsername);
            this.tabBrugere.Controls.Add(this.chkProgramAccess);
            this.tabBrugere.Controls.Add(this.chkAppAccess);
            this.tabBrugere.Controls.Add(this.chkAdmin);
            this.tabBrugere.Controls.Add(this.chkAdminLite);
            this.tabBrugere.Controls.Add(this.chkLocalAdmin);
            this.tabBrugere.Controls.Add(this.chkWorker);
            this.tabBrugere.Controls.Add(this.chkViewer);
            this.tabBrugere.Controls.Add(this.chkEnabled);
            this.tabBrugere.Controls.Add(this.btnSaveUser);
            this.tabBrugere.Controls.Add(this.lblUserPassword);
            this.tabBrugere.Controls.Add(this.txtUserPassword);
            this.tabBrugere.Controls.Add(this.btnNewUser);
            this.tabBrugere.Controls.Add(this.lblNewPassword);
            this.tabBrugere.Controls.Add(this.txtNewPassword);
            this.tabBrugere.Controls.Add(this.lblNewPassword2);
            this.tabBrugere.Controls.Add(this.txtNewPassword2);
            this.tabBrugere.Controls.Add(this.btnChangePassword);
            this.tabBrugere.Text = "Brugere";
            // tabGrupper
            this.tabGrupper.Controls.Add(this.dgvGroupList);
            this.tabGrupper.Controls.Add(this.lblGroupName);
            this.tabGrupper.Controls.Add(this.txtGroupName);
            this.tabGrupper.Controls.Add(this.btnAddGroup);
            this.tabGrupper.Controls.Add(this.btnSaveGroup);
            this.tabGrupper.Text = "Grupper";
            // txtSearchGroup
            this.txtSearchGroup.Location = new System.Drawing.Point(6, 6);
            this.txtSearchGroup.Size = new System.Drawing.Size(250, 20);
            this.txtSearchGroup.TextChanged += new System.EventHandler(this.txtSearchGroup_TextChanged);
            // dgvPumpGroups
            this.dgvPumpGroups.AllowUserToAddRows = false;
            this.dgvPumpGroups.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dgvPumpGroups.Location = new System.Drawing.Point(6, 32);
            this.dgvPumpGroups.MultiSelect = false;
            this.dgvPumpGroups.ReadOnly = true;
            this.dgvPumpGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPumpGroups.Size = new System.Drawing.Size(250, 544);
            this.dgvPumpGroups.SelectionChanged += new System.EventHandler(this.dgvPumpGroups_SelectionChanged);
            this.dgvPumpGroups.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grid_DataBindingComplete);
            // txtSearchPump
            this.txtSearchPump.Location = new System.Drawing.Point(262, 6);
            this.txtSearchPump.Size = new System.Drawing.Size(400, 20);
            this.txtSearchPump.TextChanged += new System.EventHandler(this.txtSearchPump_TextChanged);
            // chkAcute
            this.chkAcute.AutoSize = true;
            this.chkAcute.Location = new System.Drawing.Point(680, 8);
            this.chkAcute.Text = "Akut";
            this.chkAcute.Click += new System.EventHandler(this.chkAcute_Click);
            // chkWash
            this.chkWash.AutoSize = true;
            this.chkWash.Location = new System.Drawing.Point(760, 8);
            this.chkWash.Text = "Vasket";
            this.chkWash.Click += new System.EventHandler(this.chkWash_Click);
            // dgvPumps
            this.dgvPumps.Columns.Add(this.colStatusImage);
            this.dgvPumps.AllowUserToAddRows = false;
            this.dgvPumps.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvPumps.Location = new System.Drawing.Point(262, 32);
            this.dgvPumps.MultiSelect = false;
            this.dgvPumps.ReadOnly = true;
            this.dgvPumps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPumps.Size = new System.Drawing.Size(724, 544);
            this.dgvPumps.SelectionChanged += new System.EventHandler(this.dgvPumps_SelectionChanged);
            this.dgvPumps.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPumps_CellFormatting);
            this.dgvPumps.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grid_DataBindingComplete);
            // colStatusImage
            this.colStatusImage.HeaderText = "Status";
            this.colStatusImage.Name = "statusImage";
            // gMapControl
            this.gMapControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // dtpFrom
            this.dtpFrom.Location = new System.Drawing.Point(6, 6);
            this.dtpFrom.Size = new System.Drawing.Size(200, 20);
            // dtpTo
            this.dtpTo.Location = new System.Drawing.Point(212, 6);
            this.dtpTo.Size = new System.Drawing.Size(200, 20);
            // btnShowStatistic
            this.btnShowStatistic.Location = new System.Drawing.Point(418, 5);
            this.btnShowStatistic.Size = new System.Drawing.Size(75, 23);
            this.btnShowStatistic.Text = "Vis";
            this.btnShowStatistic.Click += new System.EventHandler(this.btnShowStatistic_Click);
            // dgvStatistic
            this.dgvStatistic.AllowUserToAddRows = false;
            this.dgvStatistic.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dgvStatistic.Location = new System.Drawing.Point(6, 32);
            this.dgvStatistic.MultiSelect = false;
            this.dgvStatistic.ReadOnly = true;
            this.dgvStatistic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStatistic.Size = new System.Drawing.Size(300, 544);
            this.dgvStatistic.SelectionChanged += new System.EventHandler(this.dgvStatistic_SelectionChanged);
            this.dgvStatistic.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grid_DataBindingComplete);
            // dgvStatisticPumps
            this.dgvStatisticPumps.AllowUserToAddRows = false;
            this.dgvStatisticPumps.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvStatisticPumps.Location = new System.Drawing.Point(312, 32);
            this.dgvStatisticPumps.MultiSelect = false;
            this.dgvStatisticPumps.ReadOnly = true;
            this.dgvStatisticPumps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStatisticPumps.Size = new System.Drawing.Size(674, 544);
            this.dgvStatisticPumps.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grid_DataBindingComplete);
            // lstPumpGroups
            this.lstPumpGroups.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lstPumpGroups.DisplayMember = "pump_group_name";
            this.lstPumpGroups.Location = new System.Drawing.Point(6, 6);
            this.lstPumpGroups.Size = new System.Drawing.Size(200, 570);
            this.lstPumpGroups.ValueMember = "pump_group_id";
            this.lstPumpGroups.SelectedIndexChanged += new System.EventHandler(this.lstPumpGroups_SelectedIndexChanged);
            // dgvPumpList
            this.dgvPumpList.AllowUserToAddRows = false;
            this.dgvPumpList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvPumpList.Location = new System.Drawing.Point(212, 6);
            this.dgvPumpList.MultiSelect = false;
            this.dgvPumpList.ReadOnly = true;
            this.dgvPumpList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPumpList.Size = new System.Drawing.Size(774, 400);
            this.dgvPumpList.SelectionChanged += new System.EventHandler(this.dgvPumpList_SelectionChanged);
            this.dgvPumpList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grid_DataBindingComplete);
            // lblPumpName
            this.lblPumpName.AutoSize = true;
            this.lblPumpName.Location = new System.Drawing.Point(212, 415);
            this.lblPumpName.Text = "Navn";
            // txtPumpName
            this.txtPumpName.Location = new System.Drawing.Point(290, 412);
            this.txtPumpName.Size = new System.Drawing.Size(250, 20);
            // lblAddress
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(212, 441);
            this.lblAddress.Text = "Adresse";
            // txtAddress
            this.txtAddress.Location = new System.Drawing.Point(290, 438);
            this.txtAddress.Size = new System.Drawing.Size(250, 20);
            // lblZipcode
            this.lblZipcode.AutoSize = true;
            this.lblZipcode.Location = new System.Drawing.Point(212, 467);
            this.lblZipcode.Text = "Postnr.";
            // txtZipcode
            this.txtZipcode.Location = new System.Drawing.Point(290, 464);
            this.txtZipcode.Size = new System.Drawing.Size(250, 20);
            // lblCity
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(212, 493);
            this.lblCity.Text = "By";
            // txtCity
            this.txtCity.Location = new System.Drawing.Point(290, 490);
            this.txtCity.Size = new System.Drawing.Size(250, 20);
            // chkPumpWash
            this.chkPumpWash.AutoSize = true;
            this.chkPumpWash.Location = new System.Drawing.Point(290, 516);
            this.chkPumpWash.Text = "Vask";
            // btnSavePump
            this.btnSavePump.Location = new System.Drawing.Point(290, 542);
            this.btnSavePump.Size = new System.Drawing.Size(75, 23);
            this.btnSavePump.Text = "Gem";
            this.btnSavePump.Click += new System.EventHandler(this.btnSavePump_Click);
            // btnAddPump
            this.btnAddPump.Location = new System.Drawing.Point(371, 542);
            this.btnAddPump.Size = new System.Drawing.Size(75, 23);
            this.btnAddPump.Text = "Tilføj";
            this.btnAddPump.Click += new System.EventHandler(this.btnAddPump_Click);
            // dgvUsers
            this.dgvUsers.AllowUserToAddRows = false;
            this.dgvUsers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dgvUsers.Location = new System.Drawing.Point(6, 6);
            this.dgvUsers.MultiSelect = false;
            this.dgvUsers.ReadOnly = true;
            this.dgvUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUsers.Size = new System.Drawing.Size(600, 570);
            this.dgvUsers.SelectionChanged += new System.EventHandler(this.dgvUsers_SelectionChanged);
            this.dgvUsers.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grid_DataBindingComplete);
            // lblFullname
            this.lblFullname.AutoSize = true;
            this.lblFullname.Location = new System.Drawing.Point(620, 9);
            this.lblFullname.Text = "Fulde navn";
            // txtFullname
            this.txtFullname.Location = new System.Drawing.Point(740, 6);
            this.txtFullname.Size = new System.Drawing.Size(240, 20);
            // lblUserUsername
            this.lblUserUsername.AutoSize = true;
            this.lblUserUsername.Location = new System.Drawing.Point(620, 35);
            this.lblUserUsername.Text = "Brugernavn";
            // txtUserUsername
            this.txtUserUsername.Location = new System.Drawing.Point(740, 32);
            this.txtUserUsername.Size = new System.Drawing.Size(240, 20);
            // chkProgramAccess
            this.chkProgramAccess.AutoSize = true;
            this.chkProgramAccess.Location = new System.Drawing.Point(620, 60);
            this.chkProgramAccess.Text = "Program adgang";
            // chkAppAccess
            this.chkAppAccess.AutoSize = true;
            this.chkAppAccess.Location = new System.Drawing.Point(620, 84);
            this.chkAppAccess.Text = "App adgang";
            // chkAdmin
            this.chkAdmin.AutoSize = true;
            this.chkAdmin.Location = new System.Drawing.Point(620, 108);
            this.chkAdmin.Text = "Admin";
            // chkAdminLite
            this.chkAdminLite.AutoSize = true;
            this.chkAdminLite.Location = new System.Drawing.Point(620, 132);
            this.chkAdminLite.Text = "Admin lite";
            // chkLocalAdmin
            this.chkLocalAdmin.AutoSize = true;
            this.chkLocalAdmin.Location = new System.Drawing.Point(620, 156);
            this.chkLocalAdmin.Text = "Lokal admin";
            // chkWorker
            this.chkWorker.AutoSize = true;
            this.chkWorker.Location = new System.Drawing.Point(620, 180);
            this.chkWorker.Text = "Medarbejder";
            // chkViewer
            this.chkViewer.AutoSize = true;
            this.chkViewer.Location = new System.Drawing.Point(620, 204);
            this.chkViewer.Text = "Læser";
            // chkEnabled
            this.chkEnabled.AutoSize = true;
            this.chkEnabled.Location = new System.Drawing.Point(620, 228);
            this.chkEnabled.Text = "Aktiv";
            // btnSaveUser
            this.btnSaveUser.Location = new System.Drawing.Point(620, 256);
            this.btnSaveUser.Size = new System.Drawing.Size(75, 23);
            this.btnSaveUser.Text = "Gem";
            this.btnSaveUser.Click += new System.EventHandler(this.btnSaveUser_Click);
            // lblUserPassword
            this.lblUserPassword.AutoSize = true;
            this.lblUserPassword.Location = new System.Drawing.Point(620, 297);
            this.lblUserPassword.Text = "Adgangskode";
            // txtUserPassword
            this.txtUserPassword.Location = new System.Drawing.Point(740, 294);
            this.txtUserPassword.Size = new System.Drawing.Size(240, 20);
            this.txtUserPassword.UseSystemPasswordChar = true;
            // btnNewUser
            this.btnNewUser.Location = new System.Drawing.Point(740, 320);
            this.btnNewUser.Size = new System.Drawing.Size(100, 23);
            this.btnNewUser.Text = "Ny bruger";
            this.btnNewUser.Click += new System.EventHandler(this.btnNewUser_Click);
            // lblNewPassword
            this.lblNewPassword.AutoSize = true;
            this.lblNewPassword.Location = new System.Drawing.Point(620, 367);
            this.lblNewPassword.Text = "Ny adgangskode";
            // txtNewPassword
            this.txtNewPassword.Location = new System.Drawing.Point(740, 364);
            this.txtNewPassword.Size = new System.Drawing.Size(240, 20);
            this.txtNewPassword.UseSystemPasswordChar = true;
            // lblNewPassword2
            this.lblNewPassword2.AutoSize = true;
            this.lblNewPassword2.Location = new System.Drawing.Point(620, 393);
            this.lblNewPassword2.Text = "Gentag";
            // txtNewPassword2
            this.txtNewPassword2.Location = new System.Drawing.Point(740, 390);
            this.txtNewPassword2.Size = new System.Drawing.Size(240, 20);
            this.txtNewPassword2.UseSystemPasswordChar = true;
            // btnChangePassword
            this.btnChangePassword.Location = new System.Drawing.Point(740, 416);
            this.btnChangePassword.Size = new System.Drawing.Size(130, 23);
            this.btnChangePassword.Text = "Skift adgangskode";
            this.btnChangePassword.Click += new System.EventHandler(this.btnChangePassword_Click);
            // dgvGroupList
            this.dgvGroupList.AllowUserToAddRows = false;
            this.dgvGroupList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dgvGroupList.Location = new System.Drawing.Point(6, 6);
            this.dgvGroupList.MultiSelect = false;
            this.dgvGroupList.ReadOnly = true;
            this.dgvGroupList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroupList.Size = new System.Drawing.Size(400, 570);
            this.dgvGroupList.SelectionChanged += new System.EventHandler(this.dgvGroupList_SelectionChanged);
            this.dgvGroupList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grid_DataBindingComplete);
            // lblGroupName
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(420, 9);
            this.lblGroupName.Text = "Navn";
            // txtGroupName
            this.txtGroupName.Location = new System.Drawing.Point(470, 6);
            this.txtGroupName.Size = new System.Drawing.Size(200, 20);
            // btnAddGroup
            this.btnAddGroup.Location = new System.Drawing.Point(470, 32);
            this.btnAddGroup.Size = new System.Drawing.Size(75, 23);
            this.btnAddGroup.Text = "Tilføj";
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // btnSaveGroup
            this.btnSaveGroup.Location = new System.Drawing.Point(551, 32);
            this.btnSaveGroup.Size = new System.Drawing.Size(75, 23);
            this.btnSaveGroup.Text = "Gem";
            this.btnSaveGroup.Click += new System.EventHandler(this.btnSaveGroup_Click);
            // Form1
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.cmbGroups);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.panelLogin);
            this.Name = "Form1";
            this.Text = "Pumpe station";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.Panel panelLogin;
        internal System.Windows.Forms.Label lblUsername;
        internal System.Windows.Forms.TextBox txtUsername;
        internal System.Windows.Forms.Label lblPassword;
        internal System.Windows.Forms.TextBox txtPassword;
        internal System.Windows.Forms.Button btnLogin;
        internal System.Windows.Forms.Label lblGroup;
        internal System.Windows.Forms.ComboBox cmbGroups;
        internal System.Windows.Forms.TabControl tabControl;
        internal System.Windows.Forms.TabPage tabHistorik;
        internal System.Windows.Forms.TabPage tabKort;
        internal System.Windows.Forms.TabPage tabStatistik;
        internal System.Windows.Forms.TabPage tabPumper;
        internal System.Windows.Forms.TabPage tabBrugere;
        internal System.Windows.Forms.TabPage tabGrupper;
        internal System.Windows.Forms.TextBox txtSearchGroup;
        internal System.Windows.Forms.DataGridView dgvPumpGroups;
        internal System.Windows.Forms.TextBox txtSearchPump;
        internal System.Windows.Forms.CheckBox chkAcute;
        internal System.Windows.Forms.CheckBox chkWash;
        internal System.Windows.Forms.DataGridView dgvPumps;
        internal System.Windows.Forms.DataGridViewImageColumn colStatusImage;
        internal GMap.NET.WindowsForms.GMapControl gMapControl;
        internal System.Windows.Forms.DateTimePicker dtpFrom;
        internal System.Windows.Forms.DateTimePicker dtpTo;
        internal System.Windows.Forms.Button btnShowStatistic;
        internal System.Windows.Forms.DataGridView dgvStatistic;
        internal System.Windows.Forms.DataGridView dgvStatisticPumps;
        internal System.Windows.Forms.ListBox lstPumpGroups;
        internal System.Windows.Forms.DataGridView dgvPumpList;
        internal System.Windows.Forms.Label lblPumpName;
        internal System.Windows.Forms.TextBox txtPumpName;
        internal System.Windows.Forms.Label lblAddress;
        internal System.Windows.Forms.TextBox txtAddress;
        internal System.Windows.Forms.Label lblZipcode;
        internal System.Windows.Forms.TextBox txtZipcode;
        internal System.Windows.Forms.Label lblCity;
        internal System.Windows.Forms.TextBox txtCity;
        internal System.Windows.Forms.CheckBox chkPumpWash;
        internal System.Windows.Forms.Button btnSavePump;
        internal System.Windows.Forms.Button btnAddPump;
        internal System.Windows.Forms.DataGridView dgvUsers;
        internal System.Windows.Forms.Label lblFullname;
        internal System.Windows.Forms.TextBox txtFullname;
        internal System.Windows.Forms.Label lblUserUsername;
        internal System.Windows.Forms.TextBox txtUserUsername;
        internal System.Windows.Forms.CheckBox chkProgramAccess;
        internal System.Windows.Forms.CheckBox chkAppAccess;
        internal System.Windows.Forms.CheckBox chkAdmin;
        internal System.Windows.Forms.CheckBox chkAdminLite;
        internal System.Windows.Forms.CheckBox chkLocalAdmin;
        internal System.Windows.Forms.CheckBox chkWorker;
        internal System.Windows.Forms.CheckBox chkViewer;
        internal System.Windows.Forms.CheckBox chkEnabled;
        internal System.Windows.Forms.Button btnSaveUser;
        internal System.Windows.Forms.Label lblUserPassword;
        internal System.Windows.Forms.TextBox txtUserPassword;
        internal System.Windows.Forms.Button btnNewUser;
        internal System.Windows.Forms.Label lblNewPassword;
        internal System.Windows.Forms.TextBox txtNewPassword;
        internal System.Windows.Forms.Label lblNewPassword2;
        internal System.Windows.Forms.TextBox txtNewPassword2;
        internal System.Windows.Forms.Button btnChangePassword;
        internal System.Windows.Forms.DataGridView dgvGroupList;
        internal System.Windows.Forms.Label lblGroupName;
        internal System.Windows.Forms.TextBox txtGroupName;
        internal System.Windows.Forms.Button btnAddGroup;
        internal System.Windows.Forms.Button btnSaveGroup;
    }
}
