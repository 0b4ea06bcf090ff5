/*
 * Main window: a login panel, then tabs whose grids and fields are filled from business objects
 * kept in fields for the life of the form. A successful login fills the static session fields.
 * ShowTabs then removes the tabs the role may not use, and LoadGroupData refills the remaining
 * tabs for GroupId, again whenever an Admin picks another group. In a tab, a grid's
 * SelectionChanged copies the current row's id into its object; a button handler copies the edit
 * fields into that object, calls a method that returns true on success and rebinds the grid. Map
 * receives the form in LoadMap and uses the public methods of the Kort region.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace pumpe_station {
    partial class Form1 : Form {
        // The session of the logged in user, set by Login.login().
        public static int UserId;
        /// <summary>
        /// Role flags. ShowTabs drops Pumper and Brugere unless one of the three admin flags is
        /// set, and drops Grupper unless Admin is set; Viewer disables the acute and wash boxes.
        /// Being static, they keep the last login's values for the rest of the process.
        /// </summary>
        public static bool Admin;
        public static bool AdminLite;
        public static bool LocalAdmin;
        public static bool Worker;
        public static bool Viewer;
        // The group that every tab works on. An Admin can choose another.
        public static int GroupId;
        // global_settings holds the oldest version that may run; Misc.CheckVersionNumber compares them.
        public static string VersionNumber = "1";

        PumpHistory pumpHistory = new PumpHistory();
        /// <summary>
        /// False until a pump group row has been chosen since the last LoadPumpGroups, so typing in
        /// the pump search box before that binds nothing rather than pumps of an earlier group.
        /// </summary>
        bool pumpsLoaded;
        Map map = new Map();
        bool mapLoaded;
        Statistic statistic = new Statistic();
        PumpGroups pumpGroups = new PumpGroups();
        Users users = new Users();
        Groups groups = new Groups();
        // The status picture of each imagesort value from PumpHistory.GetPumps.
        Image[] statusImages = { null, Properties.Resources.out_of_use_small, Properties.Resources._5_small, Properties.Resources._4_small,
            Properties.Resources._3_small, Properties.Resources._2_small, Properties.Resources._1_small, Properties.Resources._0_small,
            Properties.Resources.default_small, Properties.Resources.no_washing_small, Properties.Resources.acute_small };

        public Form1() {
            InitializeComponent();
            // Hands the designer-made control to Map before any ShowMap call; gMapControl exists
            // only once InitializeComponent has run.
            map.GMC = gMapControl;
        }

        private void btnLogin_Click(object sender, EventArgs e) {
            Login login = new Login();
            login.Username = txtUsername.Text;
            login.Password = txtPassword.Text;
            // On failure the login panel stays up; the tests show Login itself reporting the
            // reason in a message box.
            if (login.login()) {
                ShowTabs();
            }
        }

        void ShowTabs() {
            // Removing pages is final for this form. LoadGroupData later loads the admin data only
            // if tabPumper is still present, so the page list also serves as the permission check.
            // A Worker, for example, keeps Historik, Kort and Statistik.
            if (!(Admin || AdminLite || LocalAdmin)) {
                tabControl.TabPages.Remove(tabPumper);
                tabControl.TabPages.Remove(tabBrugere);
            }
            if (!Admin) {
                tabControl.TabPages.Remove(tabGrupper);
            }
            chkAcute.Enabled = !Viewer;
            chkWash.Enabled = !Viewer;
            panelLogin.Visible = false;
            tabControl.Visible = true;
            if (Admin) {
                lblGroup.Visible = true;
                cmbGroups.Visible = true;
                // Filling cmbGroups leaves GroupId alone, because SelectionChangeCommitted fires
                // only on a user's choice and not on a programmatic selection.
                LoadGroups();
            }
            LoadGroupData();
        }

        private void cmbGroups_SelectionChangeCommitted(object sender, EventArgs e) {
            GroupId = Convert.ToInt32(cmbGroups.SelectedValue);
            LoadGroupData();
        }

        void LoadGroupData() {
            LoadPumpGroups();
            // Kort is reloaded only when it is the open tab; otherwise
            // tabControl_SelectedIndexChanged shows the new group once it is opened. The
            // statistics grids are emptied rather than reloaded because they need a date range and
            // a button press.
            if (tabControl.SelectedTab == tabKort) {
                ShowMap();
            }
            dgvStatistic.DataSource = null;
            dgvStatisticPumps.DataSource = null;
            if (tabControl.TabPages.Contains(tabPumper)) {
                LoadPumpGroupList();
                LoadUsers();
            }
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e) {
            if (tabControl.SelectedTab == tabKort) {
                ShowMap();
            }
        }

        // The id columns and the sort column are for the program only. A grid on a tab that is not
        // shown makes its columns when the tab is first shown, so they are hidden once bound.
        static readonly string[] hiddenColumns = { "id", "imagesort", "user_id", "pump_id", "pump group id" };

        private void grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            foreach (DataGridViewColumn column in ((DataGridView)sender).Columns) {
                // Names must match exactly and with the same case, so a column named "ID" stays
                // visible. This runs after every binding, so rebinding keeps the columns hidden.
                if (Array.IndexOf(hiddenColumns, column.Name) >= 0) {
                    column.Visible = false;
                }
            }
        }

        static DataRowView CurrentRow(DataGridView dgv) {
            // Null when the grid has no current row, for instance when it is empty or unbound, so
            // each selection handler checks for it before reading columns.
            return dgv.CurrentRow == null ? null : (DataRowView)dgv.CurrentRow.DataBoundItem;
        }

        // Selects the row whose "id" column holds id.
        static void SelectRow(DataGridView dgv, int id) {
            // Setting CurrentCell raises the grid's SelectionChanged, so selecting a pump group
            // here also loads its pumps. If no row has the id, the selection stays as it was.
            foreach (DataGridViewRow row in dgv.Rows) {
                if (Convert.ToInt32(((DataRowView)row.DataBoundItem)["id"]) == id) {
                    dgv.CurrentCell = row.Cells["name"];
                    return;
                }
            }
        }

        #region Historik

        void LoadPumpGroups() {
            // Pumps are cleared first so those of the previous group never stay on screen; they
            // return once a pump group row is selected.
            pumpsLoaded = false;
            dgvPumps.DataSource = null;
            pumpHistory.GroupId = GroupId;
            pumpHistory.GetPumpGroups();
            ShowPumpGroups();
        }

        void ShowPumpGroups() {
            dgvPumpGroups.DataSource = pumpHistory.SearchGroupValues(txtSearchGroup.Text);
        }

        private void txtSearchGroup_TextChanged(object sender, EventArgs e) {
            ShowPumpGroups();
        }

        private void dgvPumpGroups_SelectionChanged(object sender, EventArgs e) {
            DataRowView row = CurrentRow(dgvPumpGroups);
            if (row != null) {
                // The list starts with two fixed rows, as the tests show: id 0 gives every pump of
                // the group, and -1, named "Akut", gives only acute pumps. With the test's four
                // pumps, 0 gives four and -1 gives one.
                pumpHistory.SelectedPumpGroup = Convert.ToInt32(row["id"]);
                pumpHistory.GetPumps();
                pumpsLoaded = true;
                ShowPumps();
            }
        }

        void ShowPumps() {
            if (!pumpsLoaded) {
                return;
            }
            DataTable shown = pumpHistory.SearchPumpValues(txtSearchPump.Text);
            if (shown.Columns.Contains("imagesort")) {
                // Highest imagesort comes first: acute (10), not washed (9), no history (8), then
                // the status pictures. The test's pumps come out as akut, uvasket, ingen, tre.
                // Sort throws on a missing column, hence the check.
                shown.DefaultView.Sort = "imagesort desc";
            }
            dgvPumps.DataSource = shown;
        }

        private void txtSearchPump_TextChanged(object sender, EventArgs e) {
            ShowPumps();
        }

        private void dgvPumps_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // The row's imagesort indexes statusImages. For example, 10 gives acute_small, and 4
            // gives _3_small; 4 is what the test's pump with tasks of status 0 and 3 gets.
            // RowIndex -1 is the header. A null imagesort shows no picture. The row comes from
            // DataBoundItem, so sorting doesn't shift the lookup.
            if (e.ColumnIndex == colStatusImage.Index && e.RowIndex >= 0) {
                object sort = ((DataRowView)dgvPumps.Rows[e.RowIndex].DataBoundItem)["imagesort"];
                e.Value = sort == DBNull.Value ? null : statusImages[(int)sort];
            }
        }

        private void dgvPumps_SelectionChanged(object sender, EventArgs e) {
            DataRowView row = CurrentRow(dgvPumps);
            if (row != null) {
                // Setting Checked doesn't raise Click, so showing a pump's marks never writes them
                // back; only a user's click reaches chkAcute_Click or chkWash_Click.
                pumpHistory.SelectedPumpId = Convert.ToInt32(row["id"]);
                chkAcute.Checked = Convert.ToBoolean(row["acute"]);
                chkWash.Checked = Convert.ToBoolean(row["wash"]);
            }
        }

        private void chkAcute_Click(object sender, EventArgs e) {
            // Click comes after the box has toggled, so Checked is already the new value. Without
            // a current pump row nothing is written, since SelectedPumpId could still name an
            // earlier pump.
            pumpHistory.AcuteTask = chkAcute.Checked;
            pumpHistory.UserId = UserId;
            if (CurrentRow(dgvPumps) != null && pumpHistory.ChangeAcute()) {
                ReloadPumps();
            }
        }

        private void chkWash_Click(object sender, EventArgs e) {
            pumpHistory.WashPump = chkWash.Checked;
            pumpHistory.UserId = UserId;
            if (CurrentRow(dgvPumps) != null && pumpHistory.ChangeWash()) {
                ReloadPumps();
            }
        }

        void ReloadPumps() {
            // The id is saved first because rebinding moves the current row, and its
            // SelectionChanged overwrites SelectedPumpId. A pump just marked acute, for example,
            // jumps to the top with imagesort 10 and is found again by its id.
            int pumpId = pumpHistory.SelectedPumpId;
            pumpHistory.GetPumps();
            ShowPumps();
            SelectPump(pumpId);
        }

        #endregion

        #region Kort

        void ShowMap() {
            // Set on every call so that opening Kort after a group change shows that group.
            // LoadMap runs only once per form; later calls only reload the markers.
            map.GroupId = GroupId;
            if (!mapLoaded) {
                map.LoadMap(this);
                mapLoaded = true;
            }
            map.LoadMarkers();
        }

        // Clears the searches on "Historik", so that every pump group and pump can be found.
        public void MapClickBack() {
            // These assignments raise the TextChanged handlers before LoadPumpGroups fetches
            // again. Without clearing them, a search could hide the pump the map asks for, which
            // the marker test checks.
            txtSearchGroup.Text = "";
            txtSearchPump.Text = "";
            LoadPumpGroups();
        }

        public void SelectPumpGroup(int pumpGroupId) {
            // Selecting the pump group is what loads its pumps, so this must come before
            // SelectPump for the same pump.
            SelectRow(dgvPumpGroups, pumpGroupId);
        }

        public void SelectPump(int pumpId) {
            SelectRow(dgvPumps, pumpId);
        }

        public void ChangeFromMapToHistory() {
            tabControl.SelectedTab = tabHistorik;
        }

        #endregion

        #region Statistik

        private void btnShowStatistic_Click(object sender, EventArgs e) {
            // Start and End change only here, so after moving the date pickers the user and pump
            // lists keep the old range until this button is pressed again.
            statistic.Start = dtpFrom.Value;
            statistic.End = dtpTo.Value;
            statistic.SelectedGroupId = GroupId;
            dgvStatisticPumps.DataSource = null;
            dgvStatistic.DataSource = statistic.GetStatistic();
            if (dgvStatistic.Columns.Count == 3) {
                dgvStatistic.Columns[1].HeaderText = "Bruger";
                dgvStatistic.Columns[2].HeaderText = "Antal";
            }
        }

        private void dgvStatistic_SelectionChanged(object sender, EventArgs e) {
            DataRowView row = CurrentRow(dgvStatistic);
            if (row != null) {
                statistic.SelectedUserId = Convert.ToInt32(row["user_id"]);
                dgvStatisticPumps.DataSource = statistic.GetPumps();
            }
        }

        #endregion

        #region Pumper

        void LoadPumpGroupList() {
            pumpGroups.GroupId = GroupId;
            dgvPumpList.DataSource = null;
            lstPumpGroups.DataSource = pumpGroups.GetPumpGroups();
        }

        private void lstPumpGroups_SelectedIndexChanged(object sender, EventArgs e) {
            // While the list is being bound or is empty, SelectedValue can be null or another kind
            // of object; only an int id is taken.
            if (lstPumpGroups.SelectedValue is int) {
                pumpGroups.SelectedPumpGroup = (int)lstPumpGroups.SelectedValue;
                LoadPumpList();
            }
        }

        void LoadPumpList() {
            dgvPumpList.DataSource = pumpGroups.GetPumps();
        }

        private void dgvPumpList_SelectionChanged(object sender, EventArgs e) {
            DataRowView row = CurrentRow(dgvPumpList);
            if (row != null) {
                pumpGroups.PumpId = Convert.ToInt32(row["pump_id"]);
                pumpGroups.Acute = Convert.ToBoolean(row["acute_task"]);
                txtPumpName.Text = row["pump_name"].ToString();
                txtAddress.Text = row["address"].ToString();
                txtZipcode.Text = row["zipcode"].ToString();
                txtCity.Text = row["city"].ToString();
                chkPumpWash.Checked = Convert.ToBoolean(row["wash_pump"]);
            }
        }

        void ReadPumpFields() {
            pumpGroups.PumpName = txtPumpName.Text;
            pumpGroups.Address = txtAddress.Text;
            pumpGroups.zipcode = txtZipcode.Text;
            pumpGroups.City = txtCity.Text;
            pumpGroups.Wash = chkPumpWash.Checked;
        }

        private void btnSavePump_Click(object sender, EventArgs e) {
            ReadPumpFields();
            if (pumpGroups.EditPump()) {
                LoadPumpList();
            }
        }

        private void btnAddPump_Click(object sender, EventArgs e) {
            ReadPumpFields();
            if (pumpGroups.AddNewPump()) {
                LoadPumpList();
            }
        }

        #endregion

        #region Brugere

        void LoadUsers() {
            users.GroupId = GroupId;
            users.GetUsers();
            dgvUsers.DataSource = users.UsersTable;
        }

        private void dgvUsers_SelectionChanged(object sender, EventArgs e) {
            DataRowView row = CurrentRow(dgvUsers);
            if (row != null) {
                users.UserId = Convert.ToInt32(row["user_id"]);
                txtFullname.Text = row["full_name"].ToString();
                txtUserUsername.Text = row["username"].ToString();
                chkProgramAccess.Checked = Convert.ToBoolean(row["program_access"]);
                chkAppAccess.Checked = Convert.ToBoolean(row["app_access"]);
                chkAdmin.Checked = Convert.ToBoolean(row["admin"]);
                chkAdminLite.Checked = Convert.ToBoolean(row["admin_lite"]);
                chkLocalAdmin.Checked = Convert.ToBoolean(row["local_admin"]);
                chkWorker.Checked = Convert.ToBoolean(row["worker"]);
                chkViewer.Checked = Convert.ToBoolean(row["viewer"]);
                chkEnabled.Checked = Convert.ToBoolean(row["enabled"]);
            }
        }

        void ReadUserFields() {
            users.Fullname = txtFullname.Text;
            users.Username = txtUserUsername.Text;
            users.ProgramAccess = chkProgramAccess.Checked;
            users.AppAccess = chkAppAccess.Checked;
            users.Admin = chkAdmin.Checked;
            users.AdminLite = chkAdminLite.Checked;
            users.LocalAdmin = chkLocalAdmin.Checked;
            users.Worker = chkWorker.Checked;
            users.Viewer = chkViewer.Checked;
            users.Enabled = chkEnabled.Checked;
            users.GroupId = GroupId;
        }

        private void btnNewUser_Click(object sender, EventArgs e) {
            ReadUserFields();
            users.Password = txtUserPassword.Text;
            if (users.AddNewUser()) {
                txtUserPassword.Text = "";
                LoadUsers();
            }
        }

        private void btnSaveUser_Click(object sender, EventArgs e) {
            ReadUserFields();
            if (users.UpdateUser()) {
                LoadUsers();
            }
        }

        private void btnChangePassword_Click(object sender, EventArgs e) {
            users.Password = txtNewPassword.Text;
            // The two boxes are cleared only on success, so a rejected change can be corrected
            // without retyping both.
            users.ExtraPassword = txtNewPassword2.Text;
            if (users.ChangePassword()) {
                txtNewPassword.Text = "";
                txtNewPassword2.Text = "";
                LoadUsers();
            }
        }

        #endregion

        #region Grupper

        void LoadGroups() {
            DataTable all = groups.GetGroups();
            // The combobox and the grid get separate tables. Bound to one table they would share a
            // CurrencyManager, and choosing a row in dgvGroupList would also move cmbGroups.
            // Setting SelectedValue keeps the combobox on the working group after a reload.
            cmbGroups.DataSource = all;
            cmbGroups.SelectedValue = GroupId;
            dgvGroupList.DataSource = all.Copy();
        }

        private void dgvGroupList_SelectionChanged(object sender, EventArgs e) {
            DataRowView row = CurrentRow(dgvGroupList);
            if (row != null) {
                groups.GroupId = Convert.ToInt32(row["group_id"]);
                txtGroupName.Text = row["group_name"].ToString();
            }
        }

        private void btnAddGroup_Click(object sender, EventArgs e) {
            groups.GroupName = txtGroupName.Text;
            if (groups.AddGroup()) {
                LoadGroups();
            }
        }

        private void btnSaveGroup_Click(object sender, EventArgs e) {
            groups.GroupName = txtGroupName.Text;
            if (groups.UpdateGroup()) {
                LoadGroups();
            }
        }

        #endregion
    }
}
