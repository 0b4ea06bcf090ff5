using System;
using System.Data;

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

        /// <summary>
        /// Both queries read SelectedPumpGroup and the other fields from this object.
        /// </summary>
        public DataTable GetPumpGroups() {
            return dal.GetPumpGroups(this);
        }

        public DataTable GetPumps() {
            return dal.GetPumps(this);
        }

        public bool AddNewPump() {
            // This throws if CheckPump returns no rows.
            Convert.ToInt32(dal.CheckPump(this).Rows[0][0]);
            return false;
        }
        public bool EditPump() {
            return dal.EditPump(this);
        }
    }
}
