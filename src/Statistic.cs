/*
 * Fetches statistics and per-pump rows for the period, group and user set in the public fields.
 * GetStatistic rewrites Start and End in place before passing the object to the DAL, so the fields
 * hold the widened values after the call.
 */
using System;
using System.Data;

namespace pumpe_station {
    class Statistic {
        DAL dal = new DAL();
        public DateTime Start;
        public DateTime End;
        public int SelectedGroupId;
        public int SelectedUserId;

        public DataTable GetStatistic() {
            // The period is widened to whole days. Start becomes 00:00:00 and End becomes
            // 23:59:59, so End 3 March 14:20 turns into 3 March 23:59:59.
            Start = Start.Date;

            End = End.Date;
            End = End.AddHours(23);
            End = End.AddMinutes(59);
            End = End.AddSeconds(59);

            return dal.GetStatistic(this);
        }

        public DataTable GetPumps() {
            DataTable pumps = dal.GetStatisticPumps(this);
            // Columns are renamed by position to display headings, so the DAL query must return
            // these eleven columns in this order.
            pumps.Columns[0].ColumnName = "id";
            pumps.Columns[1].ColumnName = "pump group id";
            pumps.Columns[2].ColumnName = "Navn";
            pumps.Columns[3].ColumnName = "Adresse";
            pumps.Columns[4].ColumnName = "Postnr.";
            pumps.Columns[5].ColumnName = "By";
            pumps.Columns[6].ColumnName = "Dato";
            pumps.Columns[7].ColumnName = "Start";
            pumps.Columns[8].ColumnName = "Slut";
            pumps.Columns[9].ColumnName = "Tid";
            pumps.Columns[10].ColumnName = "Brønd tilstand";
            return pumps;
        }
    }
}
