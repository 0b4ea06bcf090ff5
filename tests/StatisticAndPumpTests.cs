/*
 * Tests statistics and pump editing against the database through the Db helpers. Each test creates
 * its own group and pump, inserts rows directly with SQL, and then checks what Statistic or
 * PumpGroups reads back or writes. Refusals are checked through the dialog texts that
 * Dialogs.Close returns.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace pumpe_station.Tests {
    public class StatisticAndPumpTests {
        static int NewUser() {
            // Every user is inserted into group 1 with an empty password and salt. The unique name
            // keeps repeated runs from colliding.
            return (int)Db.Scalar("insert into users(username, password, salt, group_id) values(@0, '', '', 1)", Db.Unique("stat"));
        }

        static void AddTask(int pumpId, int userId, string start, string end) {
            // The well condition status is always '3', which is why the detail row below expects
            // "3".
            Db.Scalar("insert into task(pump_id, user_id, well_condition_status, device_start_date, device_completion_date) values(@0, @1, '3', @2, @3)",
                pumpId, userId, start, end);
        }

        [Fact]
        public void TasksAreCountedPerWorkerInThePeriod() {
            int[] g = Db.NewGroup();
            int pump = Db.NewPump(g, "stat");
            int first = NewUser(), second = NewUser();
            AddTask(pump, first, "2026-03-02 08:15:30", "2026-03-02 09:40:10");
            AddTask(pump, first, "2026-03-03 23:30:00", "2026-03-03 23:59:00");
            AddTask(pump, first, "2026-03-05 08:00:00", "2026-03-05 09:00:00");
            AddTask(pump, second, "2026-03-01 07:00:00", "2026-03-01 07:30:00");
            AddTask(pump, second, "2026-02-28 12:00:00", "2026-02-28 13:00:00");
            // The period runs from 1 March 06:00 to 3 March 14:20. The test still expects the
            // first worker's 23:30 task on 3 March to count, so the first worker gets 2 tasks (2
            // and 3 March) and the second gets 1 (28 February falls outside).
            var s = new Statistic { Start = new DateTime(2026, 3, 1, 6, 0, 0), End = new DateTime(2026, 3, 3, 14, 20, 0), SelectedGroupId = g[0] };

            DataTable counts = s.GetStatistic();
            // Column 0 is read as the user id and column 2 as the task count.
            Assert.Equal(new[] { first + " 2", second + " 1" }, counts.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[2]).OrderBy(r => r));

            s.SelectedUserId = first;
            DataTable pumps = s.GetPumps();
            Assert.Equal(new[] { "id", "pump group id", "Navn", "Adresse", "Postnr.", "By", "Dato", "Start", "Slut", "Tid", "Brønd tilstand" },
                pumps.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // The task from 08:15:30 to 09:40:10 lasts 1 h 24 min 40 s, yet it is expected as "01
            // Timer 25 Min", with seconds dropped from Start and Slut.
            DataRow row = pumps.Select("Start = '08:15'").Single();
            Assert.Equal(new object[] { "stat", "02/03/2026", "09:40", "01 Timer 25 Min", "3" },
                new[] { row["Navn"], row["Dato"], row["Slut"], row["Tid"], row["Brønd tilstand"] });
            Assert.Equal(2, pumps.Rows.Count);
        }

        [Fact]
        public void PumpsAreAddedRefusedAndEdited() {
            int[] g = Db.NewGroup();
            int old = Db.NewPump(g, "gammel");
            // The existing pump gets order 5, so the new pump is expected to get order 6, one
            // above it.
            Db.Scalar("update pumps set pump_group_order = 5, acute_task = true where pump_id = @0", old);
            var pg = new PumpGroups { GroupId = g[0], SelectedPumpGroup = g[1], PumpName = "ny", Address = "Torvet 2", City = "Slagelse", zipcode = "4200", Wash = true };

            Assert.True(pg.AddNewPump());
            Assert.Equal("6 1 Slagelse", Db.Scalar("select concat(pump_group_order, ' ', enabled, ' ', city) from pumps where pump_group_id = @0 and pump_name = 'ny'", g[1]));
            // Starting at true proves that the refusal itself returned false.
            bool again = true;
            Assert.Equal(new[] { "Pumpe navnet er allerede taget i denne pumpegruppe" }, Dialogs.Close(() => again = pg.AddNewPump()));
            Assert.False(again);
            // The refused duplicate adds no row, leaving only the old pump and "ny".
            Assert.Equal(2L, Db.Scalar("select count(*) from pumps where pump_group_id = @0", g[1]));

            DataRow row = pg.GetPumps().Select("pump_id = " + old).Single();
            pg.PumpId = old;
            // Acute is copied from the stored row, so editing keeps it true (1). Address is still
            // "Torvet 2" from the earlier add.
            pg.Acute = Convert.ToBoolean(row["acute_task"]);
            pg.PumpName = "omdøbt";
            pg.Wash = false;
            Assert.True(pg.EditPump());
            Assert.Equal("omdøbt Torvet 2 0 1", Db.Scalar("select concat_ws(' ', pump_name, address, wash_pump, acute_task) from pumps where pump_id = @0", old));
        }
    }
}
