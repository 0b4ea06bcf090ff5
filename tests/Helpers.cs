/*
 * Helpers that work directly on the MySQL database named by the pump_station connection string and
 * that close modal dialogs. Tests make their own rows under unique names instead of cleaning up,
 * and run one at a time because they share the database and Form1's static session fields.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace pumpe_station.Tests {
    static class Db {
        // Runs one statement on the test database and returns the first cell (or null).
        public static object Scalar(string sql, params object[] values) {
            using (var conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["pump_station"].ConnectionString)) {
                conn.Open();
                var command = new MySqlCommand(sql, conn);
                for (int i = 0; i < values.Length; i++) {
                    command.Parameters.AddWithValue("@" + i, values[i]);
                }
                object result = command.ExecuteScalar();
                // ExecuteScalar gives nothing useful for an insert, so a statement starting with
                // lowercase "insert" returns the new auto-increment id instead. "INSERT" would not
                // match.
                return sql.StartsWith("insert") ? (object)Convert.ToInt32(command.LastInsertedId) : result;
            }
        }

        // A name that no earlier run has used.
        public static string Unique(string prefix) {
            return prefix + "_" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        // A new group with one pump group; returns (group id, pump group id).
        public static int[] NewGroup() {
            int groupId = (int)Scalar("insert into groups(group_name) values(@0)", Unique("g"));
            int pumpGroupId = (int)Scalar("insert into pump_groups(pump_group_name, group_id) values(@0, @1)", Unique("pg"), groupId);
            return new[] { groupId, pumpGroupId };
        }

        /// <summary>
        /// Coordinates are stored as given; null leaves a pump without coordinates, which puts no
        /// marker on the map.
        /// </summary>
        public static int NewPump(int[] group, string name, bool wash = true, bool acute = false, string lat = null, string lng = null) {
            return (int)Scalar("insert into pumps(pump_name, address, city, zipcode, pump_group_id, group_id, wash_pump, acute_task, latitude, longitude) " +
                "values(@0, 'Vej 1', 'Næstved', '4700', @1, @2, @3, @4, @5, @6)", name, group[1], group[0], wash, acute, lat, lng);
        }
    }

    static class Dialogs {
        // Runs action on this thread; every modal dialog it opens is closed and its text returned.
        public static List<string> Close(Action action) {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            // A Forms timer ticks on this thread's message loop, and a modal dialog runs its own
            // loop. So the ticks fire while action is still blocked inside the dialog, and an
            // action that opens no dialog returns an empty list.
            timer.Tick += (s, e) => {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) {
                    FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // A message box form's text comes from its private msgbox_text field. Any
                    // other dialog, such as Update, gives its controls' texts joined by newlines.
                    texts.Add(message != null ? (string)message.GetValue(f) : string.Join("\n", f.Controls.Cast<Control>().Select(c => c.Text)));
                    f.Close();
                }
            };
            timer.Start();
            try {
                action();
            } finally {
                timer.Dispose();
            }
            return texts;
        }
    }
}
