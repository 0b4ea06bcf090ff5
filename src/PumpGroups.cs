/*
 * Holds the fields for one pump or pump-group selection and hands the whole object to the DAL to
 * list, add and edit pumps.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace pumpe_station
{
    class PumpGroups
    {
        DAL dal = new DAL();
        public int SelectedPumpGroup;
        public int GroupId;
        public int PumpId;
        public bool Acute;
        public string PumpName;
        public string Address;
        public string City;
        public string zipcode;
        public bool Wash;

        public DataTable GetPumpGroups() {
            return dal.GetPumpGroups(this);
        }

        public DataTable GetPumps() {
            return dal.GetPumps(this);
        }

        public bool AddNewPump() {
            DataTable result = dal.CheckPump(this);
            // A null check result returns false without a message.
            if (result == null) { return false; }
            // A count above zero means the name is already used in this pump group. The user is
            // told and false is returned.
            if (Convert.ToInt32(result.Rows[0][0]) > 0) {
                MessageBox.Show("Pumpe navnet er allerede taget i denne pumpegruppe");
            } else {
                return dal.AddNewPump(this);
            }
            return false;
        }
        /// <summary>
        /// Unlike AddNewPump, this runs no name check before the DAL call.
        /// </summary>
        public bool EditPump() {
            return dal.EditPump(this);
        }
    }
}
