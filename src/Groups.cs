/*
 * Checks a group name for a clash and then adds or renames the group through the DAL. Callers set
 * GroupName, and GroupId for an update, before calling, and each method passes the whole object to
 * the DAL.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace pumpe_station {
    class Groups {
        DAL dal = new DAL();
        public DataTable AllGroups = new DataTable();
        public string GroupName;
        public int GroupId;


        public DataTable GetGroups() {
            AllGroups = dal.GetGroups();
            return AllGroups;
        }

        public bool AddGroup() {
            // The first cell holds a count of matching names. A count above zero shows a message
            // and returns false, and a null result returns false with no message.
            DataTable result = dal.CheckGroup(this);
            if (result == null) { return false; } 
            if (Convert.ToInt32(result.Rows[0][0]) > 0) {
                MessageBox.Show("Gruppe navnet er allerede taget");
            } else {
                return dal.AddGroup(this);
            }
            return false;
        }

        public bool UpdateGroup() {
            DataTable result = dal.CheckGroupWithId(this);
            if (result == null) { return false; }
            if (Convert.ToInt32(result.Rows[0][0]) > 0) {
                MessageBox.Show("Gruppe navnet er allerede taget");
            } else {
                return dal.UpdateGroup(this);
            }
            return false;
        }
    }
}
