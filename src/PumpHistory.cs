/*
 * Builds the pump-group and pump lists for the history view, gives each pump a sort rank, and
 * filters both lists in memory by a search text. GetPumpGroups and GetPumps keep their tables in
 * fields that the search methods query, so each search needs its Get call to run first. The acute
 * and wash toggles log the change before applying it.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace pumpe_station {
    class PumpHistory {
        DAL dal = new DAL();
        public int GroupId;
        public int SelectedPumpGroup;
        DataTable pumpGroups;
        DataTable pumps;
        public int SelectedPumpId;
        public bool AcuteTask;
        public bool WashPump;
        public int UserId;


        public DataTable GetPumpGroups() {
            // The list opens with two pseudo groups, 0 for all pumps and -1 for acute pumps, and
            // GetPumps runs a different query for each. Every DAL row must hold exactly an id and
            // a name to fit the two columns.
            pumpGroups = new DataTable();
            pumpGroups.Columns.Add("id", typeof(int));
            pumpGroups.Columns.Add("name", typeof(string));
            pumpGroups.Rows.Add(0, "Alle");
            pumpGroups.Rows.Add(-1, "Akut");
            foreach (DataRow dr in dal.GetPumpGroups(this).Rows) {
                pumpGroups.Rows.Add(dr.ItemArray);
            }
            return pumpGroups;
        }

        public DataTable GetPumps() {
            
            if (SelectedPumpGroup == -1) {
                pumps = dal.GetAcutePumps(this);
            } else if (SelectedPumpGroup == 0) {
                pumps = dal.GetAllPumps(this);
            } else {
                pumps = dal.GetPumps(this);
            }
            // Column 8 holds the sort rank. The renames by position supply the names that
            // SearchPumpValues filters on, so the DAL queries must return these eight columns in
            // this order.
            pumps.Columns.Add("imagesort", typeof(int));
            pumps.Columns[0].ColumnName = "id";
            pumps.Columns[1].ColumnName = "name";
            pumps.Columns[2].ColumnName = "address";
            pumps.Columns[3].ColumnName = "city";
            pumps.Columns[4].ColumnName = "zipcode";
            pumps.Columns[5].ColumnName = "status";
            pumps.Columns[6].ColumnName = "wash";
            pumps.Columns[7].ColumnName = "acute";
            // Acute pumps rank 10 and pumps with wash false rank 9. For the rest, status -2 maps
            // to 1, -1 to 8, and 0 through 5 map to 7 down to 2, so status 3 gives 4. Any other
            // status leaves the rank empty.
            foreach (DataRow dr in pumps.Rows) {
                if (Convert.ToBoolean(dr[7])) { 
                    dr[8] = 10;
                } else if (!Convert.ToBoolean(dr[6])) { 
                    dr[8] = 9;
                } else {
                    int status = Convert.ToInt32(dr[5]);
                    if (status == -2) {
                        dr[8] = 1;
                    } else if (status == -1) {
                        dr[8] = 8;
                    } else if (status == 0) {
                        dr[8] = 7;
                    } else if (status == 1) {
                        dr[8] = 6;
                    } else if (status == 2) {
                        dr[8] = 5;
                    } else if (status == 3) {
                        dr[8] = 4;
                    } else if (status == 4) {
                        dr[8] = 3;
                    } else if (status == 5) {
                        dr[8] = 2;
                    }
                }
            }
            return pumps;
        }

        public DataTable SearchGroupValues(string searchString) {
            string escaped = EscapeLikeValue(searchString);
            DataRow[] foundRows = pumpGroups.Select("name like '%"+ escaped + "%'");
            // CopyToDataTable throws on an empty row set, so no match returns a table with no
            // columns.
            if (foundRows.Length == 0) { 
                return new DataTable();
            }
            return foundRows.CopyToDataTable();
        }

        public DataTable SearchPumpValues(string searchString) {
            string escaped = EscapeLikeValue(searchString);
            DataRow[] foundRows = pumps.Select("name like '%" + escaped + "%' or address like '%" + escaped + "%' or city like '%" + escaped + "%' or zipcode like '%" + escaped + "%'");
            if (foundRows.Length == 0) {
                return new DataTable();
            }
            return foundRows.CopyToDataTable();
        }

        static string EscapeLikeValue(string value) {
            if (value == null) { return ""; }
            StringBuilder sb = new StringBuilder();
            foreach (char c in value) {
                // Brackets make these characters literal in a LIKE pattern, and a doubled quote
                // stays inside the string literal. For example, "50%" becomes "50[%]", and null
                // gives the pattern '%%'.
                if (c == '[' || c == ']' || c == '*' || c == '%') {
                    sb.Append('[').Append(c).Append(']');
                } else if (c == '\'') {
                    sb.Append("''");
                } else {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        public bool ChangeAcute() {
            // The two flags tell the log which field changed.
            dal.LogPumpStatusChange(this, true, false);
            return dal.ChangeAcute(this);
        }

        public bool ChangeWash() {
            dal.LogPumpStatusChange(this, false, true);
            return dal.ChangeWash(this);
        }

        public bool UpdateHistory() {
            return true;
        }
    }
}
