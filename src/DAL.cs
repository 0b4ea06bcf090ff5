/*
 * Data-access layer that runs every database read and write for the app's users, groups, pump
 * groups, pumps, task history and statistics against a MySQL database. Each public method builds
 * one parameterised MySqlCommand from the values on a model object and hands it to one of two
 * private helpers: Query returns a filled DataTable, and NonQuery returns a success flag. Both
 * helpers open a fresh connection per call from the shared connection string, so methods keep no
 * state between calls. On any failure they show a message box and return null or false, and
 * callers must check for that.
 */
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;

namespace pumpe_station
{
    class DAL
    {
        /// <summary>
        /// Read once per DAL instance from the application configuration's "pump_station" entry; if
        /// that entry is absent, the indexer yields null and constructing a DAL throws.
        /// </summary>
        private string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["pump_station"].ConnectionString;

        /// <summary>
        /// Yields a one-column table of the salt for an enabled user with this username, or zero
        /// rows when the name is unknown or the user is disabled.
        /// </summary>
        public DataTable GetSalt(Login l)
        {
            var selectSalt = new MySqlCommand("select salt from users where username = @username and enabled = true");
            selectSalt.Parameters.AddWithValue("@username", l.Username);

            return Query(selectSalt);
        }

        /// <summary>
        /// The password is matched by equality against the stored column, so the caller must pass
        /// it in the same form that NewUser or ChangePassword stored. Unlike GetSalt, this query
        /// has no enabled filter. No match gives an empty table, not null.
        /// </summary>
        public DataTable Login(Login l)
        {
            var loginQuery = new MySqlCommand("select user_id, program_access, admin, admin_lite, local_admin, worker, viewer, group_id from users where username = @username and password = @password");
            loginQuery.Parameters.AddWithValue("@username", l.Username);
            loginQuery.Parameters.AddWithValue("@password", l.Password);

            return Query(loginQuery);
        }

        /// <summary>
        /// Returns one row with one count cell; 0 means no user has this username yet.
        /// </summary>
        public DataTable CheckUsername(Users u)
        {
            var checkUser = new MySqlCommand("select COUNT(user_id) from users where username = @username");
            checkUser.Parameters.AddWithValue("@username", u.Username);

            return Query(checkUser);
        }

        /// <summary>
        /// Excludes the edited user's own row, so keeping an unchanged name during an edit counts 0
        /// rather than 1; any other holder of the name makes the count non-zero.
        /// </summary>
        public DataTable CheckUsernameWithId(Users u)
        {
            var checkUser = new MySqlCommand("select COUNT(user_id) from users where username = @username and user_id != @userId");
            checkUser.Parameters.AddWithValue("@username", u.Username);
            checkUser.Parameters.AddWithValue("@userId", u.UserId);

            return Query(checkUser);
        }

        /// <summary>
        /// Writes the password and its salt in a single statement so the two never get out of step.
        /// A true result only means no exception was thrown; an unknown user id updates nothing and
        /// still returns true.
        /// </summary>
        public bool ChangePassword(Users u, string salt)
        {
            var changePassword = new MySqlCommand("update users set password = @password, salt = @salt where user_id = @userId");
            changePassword.Parameters.AddWithValue("@userId", u.UserId);
            changePassword.Parameters.AddWithValue("@password", u.Password);
            changePassword.Parameters.AddWithValue("@salt", salt);

            return NonQuery(changePassword);
        }

        /// <summary>
        /// The new row's group_id is set here and nowhere else in this class, because UpdateUser
        /// leaves group_id unchanged.
        /// </summary>
        public bool NewUser(Users u, string salt)
        {
            var addNewUser = new MySqlCommand("insert into users(full_name, username, password, salt, program_access, app_access, admin, admin_lite, local_admin, worker, viewer, enabled, group_id)" +
                "values(@fullName, @username, @password, @salt, @programAccess, @appAccess, @admin, @adminLite, @localAdmin, @worker, @viewer, @enabled, @groupId)");
            addNewUser.Parameters.AddWithValue("@fullName", u.Fullname);
            addNewUser.Parameters.AddWithValue("@username", u.Username);
            addNewUser.Parameters.AddWithValue("@password", u.Password);
            addNewUser.Parameters.AddWithValue("@salt", salt);
            addNewUser.Parameters.AddWithValue("@programAccess", u.ProgramAccess);
            addNewUser.Parameters.AddWithValue("@appAccess", u.AppAccess);
            addNewUser.Parameters.AddWithValue("@admin", u.Admin);
            addNewUser.Parameters.AddWithValue("@adminLite", u.AdminLite);
            addNewUser.Parameters.AddWithValue("@localAdmin", u.LocalAdmin);
            addNewUser.Parameters.AddWithValue("@worker", u.Worker);
            addNewUser.Parameters.AddWithValue("@viewer", u.Viewer);
            addNewUser.Parameters.AddWithValue("@enabled", u.Enabled);
            addNewUser.Parameters.AddWithValue("@groupId", u.GroupId);

            return NonQuery(addNewUser);
        }

        /// <summary>
        /// Fills the two placeholders from different sources: the group comes from the passed Users
        /// object, but the admin flag comes from the static Form1.Admin.
        /// </summary>
        public DataTable GetUsers(Users u)
        {
            // The four if(@admin, ...) columns return version and last-login data only when the
            // caller is an admin, and otherwise return empty strings. Because these columns have
            // no alias, their DataTable column names are the expression text, so readers should
            // access them by position. The where clause hides admin accounts from non-admins: with
            // Form1.Admin false it reduces to admin = false, and with true it matches both.
            var selectUsers = new MySqlCommand("select user_id, full_name, username, app_access, program_access, admin, admin_lite, local_admin, worker, viewer, enabled, " +
                "if(@admin, program_version, ''), if(@admin, last_login_program, ''), if(@admin, app_version, ''), if(@admin, last_login_app, '') " +
                "from users " +
                "where group_id = @groupId and (admin = false or admin = @admin)");
            selectUsers.Parameters.AddWithValue("@groupId", u.GroupId);
            selectUsers.Parameters.AddWithValue("@admin", Form1.Admin);

            return Query(selectUsers);
        }

        /// <summary>
        /// Records the running program's file version together with the database server's now() as
        /// the user's last program login.
        /// </summary>
        public bool LogLogin(int userId)
        {
            var logLogin = new MySqlCommand("update users set program_version = @programVersion, last_login_program = now() where user_id = @userId");
            // Takes the file version of the executing assembly on disk, not the assembly version.
            logLogin.Parameters.AddWithValue("@programVersion", System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion);
            logLogin.Parameters.AddWithValue("@userId", userId);

            return NonQuery(logLogin);
        }

        /// <summary>
        /// Changes names, access flags and enabled state, but leaves password, salt and group_id
        /// untouched; ChangePassword and NewUser are the only writers of those.
        /// </summary>
        public bool UpdateUser(Users u)
        {
            var updateUser = new MySqlCommand("update users set full_name = @fullName, username = @username, program_access = @programAccess, app_access = @appAccess, admin = @admin, " +
                "admin_lite = @adminLite, local_admin = @localAdmin, worker = @worker, viewer = @viewer, enabled = @enabled where user_id = @userId");
            updateUser.Parameters.AddWithValue("@fullName", u.Fullname);
            updateUser.Parameters.AddWithValue("@username", u.Username);
            updateUser.Parameters.AddWithValue("@programAccess", u.ProgramAccess);
            updateUser.Parameters.AddWithValue("@appAccess", u.AppAccess);
            updateUser.Parameters.AddWithValue("@admin", u.Admin);
            updateUser.Parameters.AddWithValue("@adminLite", u.AdminLite);
            updateUser.Parameters.AddWithValue("@localAdmin", u.LocalAdmin);
            updateUser.Parameters.AddWithValue("@worker", u.Worker);
            updateUser.Parameters.AddWithValue("@viewer", u.Viewer);
            updateUser.Parameters.AddWithValue("@enabled", u.Enabled);
            updateUser.Parameters.AddWithValue("@userId", u.UserId);

            return NonQuery(updateUser);
        }

        /// <summary>
        /// Returns every group without filtering by the caller's group.
        /// </summary>
        public DataTable GetGroups()
        {
            var selectGroups = new MySqlCommand("select group_id, group_name from groups");

            return Query(selectGroups);
        }

        public bool AddGroup(Groups g)
        {
            var addGroup = new MySqlCommand("insert into groups(group_name) values(@group)");
            addGroup.Parameters.AddWithValue("@group", g.GroupName);

            return NonQuery(addGroup);
        }

        public bool UpdateGroup(Groups g)
        {
            var updateGroup = new MySqlCommand("update groups set group_name = @group where group_id = @groupId");
            updateGroup.Parameters.AddWithValue("@group", g.GroupName);
            updateGroup.Parameters.AddWithValue("@groupId", g.GroupId);

            return NonQuery(updateGroup);
        }

        /// <summary>
        /// Count of groups that already have this name; 0 means the name is free to add.
        /// </summary>
        public DataTable CheckGroup(Groups g)
        {
            var selectGroups = new MySqlCommand("select count(group_id) from groups where group_name = @group");
            selectGroups.Parameters.AddWithValue("@group", g.GroupName);

            return Query(selectGroups);
        }

        /// <summary>
        /// Same check for a rename, excluding the group's own row so that keeping its current name
        /// counts 0.
        /// </summary>
        public DataTable CheckGroupWithId(Groups g)
        {
            var checkGroup = new MySqlCommand("select count(group_id) from groups where group_name = @group and group_id != @groupId");
            checkGroup.Parameters.AddWithValue("@group", g.GroupName);
            checkGroup.Parameters.AddWithValue("@groupId", g.GroupId);

            return Query(checkGroup);
        }

        /// <summary>
        /// Both overloads run the same query and differ only in which model supplies the group id;
        /// results are sorted by pump group name.
        /// </summary>
        public DataTable GetPumpGroups(PumpGroups pg)
        {
            var selectPumpGroups = new MySqlCommand("select pump_group_id, pump_group_name from pump_groups where group_id = @groupId order by pump_group_name asc");
            selectPumpGroups.Parameters.AddWithValue("@groupId", pg.GroupId);

            return Query(selectPumpGroups);
        }

        public DataTable GetPumpGroups(PumpHistory ph)
        {
            var selectPumpGroups = new MySqlCommand("select pump_group_id, pump_group_name from pump_groups where group_id = @groupId order by pump_group_name asc");
            selectPumpGroups.Parameters.AddWithValue("@groupId", ph.GroupId);

            return Query(selectPumpGroups);
        }

        /// <summary>
        /// Unlike the PumpHistory overloads, this lists disabled pumps too, ordered by their
        /// position within the pump group.
        /// </summary>
        public DataTable GetPumps(PumpGroups pg)
        {
            var selectPumps = new MySqlCommand("select pump_id, pump_name, address, city, zipcode, pump_group_order, wash_pump, acute_task from pumps where pump_group_id = @pumpGroupId order by pump_group_order");
            selectPumps.Parameters.AddWithValue("@pumpGroupId", pg.SelectedPumpGroup);

            return Query(selectPumps);
        }

        /// <summary>
        /// Lists only enabled pumps in one pump group, with a numeric status taken from each pump's
        /// latest task. A pump with no task gives -1.
        /// </summary>
        public DataTable GetPumps(PumpHistory ph)
        {
            // The left join keeps only each pump's highest task_id, which is treated as its latest
            // task. The status expression then maps a missing task (NULL, turned into '-1' by
            // IFNULL) to -1 and an empty status to -2, and converts any other status text to a
            // number with + 0. For example, '3' becomes 3, and a stored '-1' also becomes -1.
            var selectPumps = new MySqlCommand("select pumps.pump_id, pump_name, address, city, zipcode, " +
                "if(IFNULL(taskt.well_condition_status, '-1') = '', -2, if(IFNULL(taskt.well_condition_status, '-1') = '-1', -1, taskt.well_condition_status + 0)), wash_pump, acute_task " +
                "from pumps " +
                "left join (SELECT well_condition_status, pump_id, task_id FROM task WHERE task_id IN (SELECT MAX(task_id) FROM task GROUP BY pump_id)) as taskt on taskt.pump_id = pumps.pump_id " +
                "where enabled = true and pump_group_id = @pumpGroupId");
            selectPumps.Parameters.AddWithValue("@pumpGroupId", ph.SelectedPumpGroup);

            return Query(selectPumps);
        }

        /// <summary>
        /// Same status columns as the pump-group variant, but filtered on the pump's own group_id,
        /// so it spans every pump group of that group.
        /// </summary>
        public DataTable GetAllPumps(PumpHistory ph)
        {
            var selectPumps = new MySqlCommand("select pumps.pump_id, pump_name, address, city, zipcode, " +
                "if(IFNULL(taskt.well_condition_status, '-1') = '', -2, if(IFNULL(taskt.well_condition_status, '-1') = '-1', -1, taskt.well_condition_status + 0)), wash_pump, acute_task " +
                "from pumps " + 
                "left join (SELECT well_condition_status, pump_id, task_id FROM task WHERE task_id IN (SELECT MAX(task_id) FROM task GROUP BY pump_id)) as taskt on taskt.pump_id = pumps.pump_id " +
                "where enabled = true and group_id = @groupId");
            selectPumps.Parameters.AddWithValue("@groupId", ph.GroupId);

            return Query(selectPumps);
        }

        /// <summary>
        /// Narrows the group-wide list to enabled pumps flagged as acute.
        /// </summary>
        public DataTable GetAcutePumps(PumpHistory ph)
        {
            var selectPumps = new MySqlCommand("select pumps.pump_id, pump_name, address, city, zipcode, " +
                "if(IFNULL(taskt.well_condition_status, '-1') = '', -2, if(IFNULL(taskt.well_condition_status, '-1') = '-1', -1, taskt.well_condition_status + 0)), wash_pump, acute_task " +
                "from pumps " +
                "left join (SELECT well_condition_status, pump_id, task_id FROM task WHERE task_id IN (SELECT MAX(task_id) FROM task GROUP BY pump_id)) as taskt on taskt.pump_id = pumps.pump_id " +
                "where enabled = true and group_id = @groupId and acute_task = true");
            selectPumps.Parameters.AddWithValue("@groupId", ph.GroupId);

            return Query(selectPumps);
        }

        /// <summary>
        /// Counts pumps with the same name inside the selected pump group only, so the same name
        /// may exist in another pump group.
        /// </summary>
        public DataTable CheckPump(PumpGroups pg)
        {
            var checkPump = new MySqlCommand("select count(pump_id) from pumps where pump_name = @name and pump_group_id = @groupId");
            checkPump.Parameters.AddWithValue("@name", pg.PumpName);
            checkPump.Parameters.AddWithValue("@groupId", pg.SelectedPumpGroup);

            return Query(checkPump);
        }

        /// <summary>
        /// Uses insert ... select so the next pump_group_order is computed inside the same
        /// statement: max(order) + 1 within the pump group, or 1 when the group is empty (IFNULL
        /// gives 0). For example, existing orders 1, 2 and 5 give 6. The new pump is always
        /// enabled, and acute_task is left to the column's default.
        /// </summary>
        public bool AddNewPump(PumpGroups pg)
        {
            var addNewPump = new MySqlCommand("insert into pumps(pump_name, address, city, zipcode, pump_group_id, group_id, pump_group_order, wash_pump, enabled) " +
                "select @name, @address, @city, @zipcode, @pumpGroupId, @groupId, (select IFNULL(max(pump_group_order), 0) + 1 from pumps where pump_group_id = @pumpGroupId), @washPump, true");
            addNewPump.Parameters.AddWithValue("@name", pg.PumpName);
            addNewPump.Parameters.AddWithValue("@address", pg.Address);
            addNewPump.Parameters.AddWithValue("@city", pg.City);
            addNewPump.Parameters.AddWithValue("@zipcode", pg.zipcode);
            addNewPump.Parameters.AddWithValue("@pumpGroupId", pg.SelectedPumpGroup);
            addNewPump.Parameters.AddWithValue("@groupId", pg.GroupId);
            addNewPump.Parameters.AddWithValue("@washPump", pg.Wash);

            return NonQuery(addNewPump);
        }

        /// <summary>
        /// Changes descriptive fields and the wash and acute flags; the pump group, group and order
        /// stay as they were.
        /// </summary>
        public bool EditPump(PumpGroups pg)
        {
            var editPumps = new MySqlCommand("update pumps set pump_name = @name, address = @address, city = @city, zipcode = @zipcode, wash_pump = @washPump, acute_task = @acute where pump_id = @pumpId");
            editPumps.Parameters.AddWithValue("@name", pg.PumpName);
            editPumps.Parameters.AddWithValue("@address", pg.Address);
            editPumps.Parameters.AddWithValue("@city", pg.City);
            editPumps.Parameters.AddWithValue("@zipcode", pg.zipcode);
            editPumps.Parameters.AddWithValue("@washPump", pg.Wash);
            editPumps.Parameters.AddWithValue("@pumpId", pg.PumpId);
            editPumps.Parameters.AddWithValue("@acute", pg.Acute);

            return NonQuery(editPumps);
        }

        /// <summary>
        /// Includes disabled pumps and returns the raw latitude and longitude columns for every
        /// pump in the group.
        /// </summary>
        public DataTable GetPumpsWithCoords(int groupId)
        {
            var selectCoords = new MySqlCommand("select pump_id, pump_name, latitude, longitude, group_id, pump_group_id from pumps where group_id = @groupId");
            selectCoords.Parameters.AddWithValue("@groupId", groupId);

            return Query(selectCoords);
        }

        /// <summary>
        /// Picks the highest task_id for the pump; a pump without tasks yields an empty table.
        /// </summary>
        public DataTable GetNewestTaskId(int pumpId)
        {
            var selectTaskId = new MySqlCommand("select task_id from task where pump_id = @pumpId order by task_id desc limit 1");
            selectTaskId.Parameters.AddWithValue("@pumpId", pumpId);

            return Query(selectTaskId);
        }

        /// <summary>
        /// Only the acute flag changes; pair this with LogPumpStatusChange to record who changed
        /// it.
        /// </summary>
        public bool ChangeAcute(PumpHistory ph)
        {
            var changeAcute = new MySqlCommand("update pumps set acute_task = @acuteTask where pump_id = @pumpId");
            changeAcute.Parameters.AddWithValue("@acuteTask", ph.AcuteTask);
            changeAcute.Parameters.AddWithValue("@pumpId", ph.SelectedPumpId);

            return NonQuery(changeAcute);
        }

        public bool ChangeWash(PumpHistory ph)
        {
            var changeWash = new MySqlCommand("update pumps set wash_pump = @washPump where pump_id = @pumpId");
            changeWash.Parameters.AddWithValue("@washPump", ph.WashPump);
            changeWash.Parameters.AddWithValue("@pumpId", ph.SelectedPumpId);

            return NonQuery(changeWash);
        }

        /// <summary>
        /// Returns every row of global_settings; the shown query does not limit the result to one
        /// row.
        /// </summary>
        public DataTable GetNeededVersionNumber()
        {
            var selectNeededVersion = new MySqlCommand("select program_version from global_settings");

            return Query(selectNeededVersion);
        }

        /// <summary>
        /// The acut and wash arguments say which flag this entry concerns. They map to
        /// changed_acut_status and changed_wash_status, in that order, despite the reversed
        /// parameter order. The time is the server's now().
        /// </summary>
        public bool LogPumpStatusChange(PumpHistory ph, bool acut, bool wash)
        {
            var logPumpChange = new MySqlCommand("insert into pump_status_log(user_id, pump_id, changed_wash_status, changed_acut_status, change_time) " +
                "values(@userId, @pumpId, @changedWash, @changedAcut, now())");
            logPumpChange.Parameters.AddWithValue("@userId", ph.UserId);
            logPumpChange.Parameters.AddWithValue("@pumpId", ph.SelectedPumpId);
            logPumpChange.Parameters.AddWithValue("@changedWash", wash);
            logPumpChange.Parameters.AddWithValue("@changedAcut", acut);

            return NonQuery(logPumpChange);
        }
        
        /// <summary>
        /// Counts tasks per user for pumps in the selected group, within an open time window. Both
        /// bounds are strict, so a task starting exactly at Start or finishing exactly at End is
        /// excluded. Because the where clause tests columns from the joined tables, users with no
        /// qualifying task drop out instead of showing a zero count.
        /// </summary>
        public DataTable GetStatistic(Statistic s)
        {
            var getStatistic = new MySqlCommand("select u.user_id, u.username, count(t.task_id) from users u " +
                "left join task t on u.user_id = t.user_id " +
                "LEFT join pumps p on t.pump_id = p.pump_id " +
                "LEFT join pump_groups pg on p.pump_group_id = pg.pump_group_id " +
                "where pg.group_id = @groupId and t.device_start_date > @start and t.device_completion_date < @end " +
                "GROUP by u.user_id");

            getStatistic.Parameters.AddWithValue("@start", s.Start);
            getStatistic.Parameters.AddWithValue("@end", s.End);
            getStatistic.Parameters.AddWithValue("@groupId", s.SelectedGroupId);

            return Query(getStatistic);
        }

        /// <summary>
        /// Lists one selected user's tasks in the same group and window as GetStatistic, one row
        /// per task, with display-ready text columns.
        /// </summary>
        public DataTable GetStatisticPumps(Statistic s)
        {
            // Takes the completion date part before the space and formats it as dd/mm/yyyy. The
            // next two columns keep the HH:MM of the start and completion times by splitting on
            // the space and then the colons.
            var getStatisticPumps = new MySqlCommand("select p.pump_id, p.pump_group_id, pump_name, address, zipcode, city, " +
                "DATE_FORMAT(SUBSTRING_INDEX(device_completion_date ,' ', 1), '%d/%m/%Y'), " +
                "SUBSTRING_INDEX(SUBSTRING_INDEX(device_start_date ,' ', -1), ':', 2), " +
                "SUBSTRING_INDEX(SUBSTRING_INDEX(device_completion_date ,' ', -1), ':', 2), " +
                "CONCAT(REPLACE(SUBSTRING_INDEX(SUBSTRING_INDEX(TIMEDIFF(DATE_FORMAT(device_completion_date, '%Y-%m-%d %H:%i'), DATE_FORMAT(device_start_date, '%Y-%m-%d %H:%i')) ,':', -3), ':', 2), ':', ' Timer '), ' Min'), " +
                "well_condition_status from users u " +
                "left join task t on u.user_id = t.user_id " +
                "LEFT join pumps p on t.pump_id = p.pump_id " +
                "LEFT join pump_groups pg on p.pump_group_id = pg.pump_group_id " +
                "where t.user_id = @userId and pg.group_id = @groupId and t.device_start_date > @start and t.device_completion_date < @end");

            getStatisticPumps.Parameters.AddWithValue("@start", s.Start);
            getStatisticPumps.Parameters.AddWithValue("@end", s.End);
            getStatisticPumps.Parameters.AddWithValue("@userId", s.SelectedUserId);
            getStatisticPumps.Parameters.AddWithValue("@groupId", s.SelectedGroupId);

            return Query(getStatisticPumps);
        }

        #region DB

        /// <summary>
        /// Each call opens its own connection, binds the command to it and fills a new table. Any
        /// failure shows the full exception text and returns null, so callers must treat null as an
        /// error distinct from an empty table.
        /// </summary>
        private DataTable Query(MySqlCommand command)
        {
            var table = new DataTable();

            try
            {
                using (MySqlConnection conn = new MySqlConnection(connectionString))
                {
                    // Open and fill errors land here as "Query error"; the outer catch gets errors
                    // from creating or disposing the connection, such as a malformed connection
                    // string.
                    try
                    {
                        // The command is created without a connection by the public methods, so it
                        // must be attached here before opening.
                        command.Connection = conn;
                        conn.Open();
                        MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                        adapter.Fill(table);
                        conn.Close();
                    }
                    catch (System.Exception e)
                    {
                        MessageBox.Show("Query error: " + e.ToString());
                        return null;
                    }
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Connection error: " + e.ToString());
                return null;
            }

            return table;
        }

        /// <summary>
        /// Same connection handling as Query, but executes without reading rows. True means only
        /// that no exception occurred; it says nothing about how many rows were affected.
        /// </summary>
        private bool NonQuery(MySqlCommand command)
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(connectionString))
                {
                    try
                    {
                        command.Connection = conn;
                        conn.Open();
                        command.ExecuteNonQuery();
                        conn.Close();
                    }
                    catch (System.Exception e)
                    {
                        // Failures from Open or ExecuteNonQuery, such as constraint violations or
                        // an unreachable server, are reported and turned into false.
                        MessageBox.Show("Query error: " + e.ToString());
                        return false;
                    }
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Connection error: " + e.ToString());
                return false;
            }

            return true;
        }
        #endregion

    }
}
