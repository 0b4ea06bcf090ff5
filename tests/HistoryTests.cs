/*
 * Integration tests for Historik and Kort. Each test builds a fresh group with pumps and tasks in
 * the database, then checks PumpHistory's lists, sort keys, search and mark changes. The last test
 * drives a shown Form1 through login and simulated marker clicks.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GMap.NET.WindowsForms;
using Xunit;

namespace pumpe_station.Tests {
    public class HistoryTests {
        static void AddTask(int pumpId, string status) {
            Db.Scalar("insert into task(pump_id, user_id, well_condition_status) values(@0, 1, @1)", pumpId, status);
        }

        [Fact]
        public void PumpsAreListedByStatusAndSearched() {
            int[] g = Db.NewGroup();
            int acute = Db.NewPump(g, "akut", acute: true);
            Db.NewPump(g, "uvasket", wash: false);
            Db.NewPump(g, "ingen");
            int three = Db.NewPump(g, "tre");
            AddTask(three, "0");
            AddTask(three, "3");
            AddTask(acute, "");
            Db.Scalar("update pumps set city = 'Ringsted' where pump_id = @0", three);
            var ph = new PumpHistory { GroupId = g[0] };

            DataTable groups = ph.GetPumpGroups();
            // The fixed rows 0 and -1 come before the group's single real pump group.
            Assert.Equal(new object[] { 0, -1, g[1] }, groups.Rows.Cast<DataRow>().Select(r => r["id"]));
            Assert.Equal("Akut", groups.Rows[1]["name"]);

            ph.SelectedPumpGroup = g[1];
            DataView pumps = ph.GetPumps().DefaultView;
            pumps.Sort = "imagesort desc";
            Assert.Equal(new[] { "akut", "uvasket", "ingen", "tre" }, pumps.Cast<DataRowView>().Select(r => r["name"]));
            // acute 10, not washed 9, no task 8; "tre" with tasks of status 0 and 3 gets 4.
            Assert.Equal(new object[] { 10, 9, 8, 4 }, pumps.Cast<DataRowView>().Select(r => r["imagesort"]));
            // "ingst" matches only the city Ringsted set above, so search covers the city. A % in
            // the text doesn't act as a wildcard.
            Assert.Equal("tre", ph.SearchPumpValues("ingst").Rows.Cast<DataRow>().Single()["name"]);
            Assert.Equal(0, ph.SearchPumpValues("findes%ikke").Rows.Count);

            ph.SelectedPumpGroup = -1;
            Assert.Equal("akut", ph.GetPumps().Rows.Cast<DataRow>().Single()["name"]);
            ph.SelectedPumpGroup = 0;
            Assert.Equal(4, ph.GetPumps().Rows.Count);
            Assert.Equal(-2, Convert.ToInt32(ph.GetPumps().Select("name = 'akut'")[0]["status"]));
        }

        [Fact]
        public void AcuteAndWashMarksChangeThePumpAndAreLogged() {
            int[] g = Db.NewGroup();
            int pump = Db.NewPump(g, "mærke");
            var ph = new PumpHistory { SelectedPumpId = pump, UserId = 1, AcuteTask = true };
            Assert.True(ph.ChangeAcute());
            ph.WashPump = false;
            Assert.True(ph.ChangeWash());
            Assert.Equal("1 0", Db.Scalar("select concat(acute_task, ' ', wash_pump) from pumps where pump_id = @0", pump));
            // Each change logs one row, and its flags say which mark changed rather than the new
            // value: the acute change logs 1 0 and the wash change logs 0 1.
            Assert.Equal("1 1 0,1 0 1", Db.Scalar("select group_concat(concat(user_id, ' ', changed_acut_status, ' ', changed_wash_status) " +
                "order by changed_acut_status desc) from pump_status_log where pump_id = @0", pump));
        }

        [Fact]
        public void MarkerClickLandsOnThePumpInHistory() {
            int[] g = Db.NewGroup();
            int pump = Db.NewPump(g, "kort", lat: "55.35", lng: "11.86");
            AddTask(pump, "2");
            Db.NewPump(g, "uden historik", lat: "55.4", lng: "11.9");
            Db.NewPump(g, "uden koordinater");
            var worker = new Users { Username = Db.Unique("kort"), Password = "hemmelig", ProgramAccess = true, Worker = true, Enabled = true, GroupId = g[0] };
            Assert.True(worker.AddNewUser());

            using (var form = new Form1()) {
                form.Show();
                form.txtUsername.Text = worker.Username;
                form.txtPassword.Text = "hemmelig";
                form.btnLogin.PerformClick();
                Assert.Equal(new[] { "Historik", "Kort", "Statistik" }, form.tabControl.TabPages.Cast<TabPage>().Select(t => t.Text));
                form.tabControl.SelectedTab = form.tabKort;
                var markers = form.gMapControl.Overlays.Single().Markers;
                Assert.Equal(new[] { "kort", "uden historik" }, markers.Select(m => m.ToolTipText).OrderBy(t => t));
                // An event can't be raised from outside its class, so the handler Map attached is
                // read from the field behind it.
                var click = (MarkerClick)typeof(GMapControl).GetField("OnMarkerClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form.gMapControl);

                // The pump without tasks gives a message and leaves the Kort tab open.
                var texts = Dialogs.Close(() => click(markers.Single(m => m.ToolTipText == "uden historik"), null));
                Assert.Equal(new[] { "Der er ikke nogle historie for denne pumpe" }, texts);
                Assert.Same(form.tabKort, form.tabControl.SelectedTab);

                // This search hides the pump, but MapClickBack clears it, so the click still lands
                // on the pump.
                form.txtSearchPump.Text = "findes ikke";
                click(markers.Single(m => m.ToolTipText == "kort"), null);
                Assert.Same(form.tabHistorik, form.tabControl.SelectedTab);
                Assert.Equal(g[1], ((DataRowView)form.dgvPumpGroups.CurrentRow.DataBoundItem)["id"]);
                Assert.Equal(pump, ((DataRowView)form.dgvPumps.CurrentRow.DataBoundItem)["id"]);
            }
        }
    }
}
