/*
 * Tests user, login and group management end to end. The LogIn and Refused helpers run the action
 * inside Dialogs.Close so that any dialog is captured instead of shown. The user test also toggles
 * the static Form1.Admin flag before each GetUsers call, because that flag changes which users are
 * listed.
 */
using System.Linq;
using Xunit;

namespace pumpe_station.Tests {
    public class UserAndGroupTests {
        static bool LogIn(string username, string password) {
            bool result = false;
            Dialogs.Close(() => result = new Login { Username = username, Password = password }.login());
            return result;
        }

        static string Refused(System.Func<bool> action) {
            bool result = true;
            // Single makes the test fail unless exactly one dialog appeared. The result starts at
            // true so that a false value must come from the action itself.
            string text = Dialogs.Close(() => result = action()).Single();
            Assert.False(result);
            return text;
        }

        [Fact]
        public void UsersAreAddedEditedAndGetNewPasswords() {
            int[] g = Db.NewGroup();
            var u = new Users { Fullname = "Ny Bruger", Username = Db.Unique("bruger"), Password = "abc", ProgramAccess = true, Enabled = true, GroupId = g[0] };
            Assert.True(u.AddNewUser());
            Assert.True(LogIn(u.Username, "abc"));

            // A username of only a space counts as empty, and a two-character password is below
            // the three-character minimum.
            Assert.Equal("Du skal indtaste et brugernavn", Refused(new Users { Username = " ", Password = "abc" }.AddNewUser));
            Assert.Equal("Adgangskoden skal være på mindst 3 tegn", Refused(new Users { Username = Db.Unique("kort"), Password = "ab" }.AddNewUser));
            Assert.Equal("Brugernavnet er allerede taget", Refused(new Users { Username = u.Username, Password = "abc" }.AddNewUser));

            u.UserId = (int)Db.Scalar("select user_id from users where username = @0", u.Username);
            u.Username = Db.Unique("omdøbt");
            Assert.True(u.UpdateUser());
            // Renaming to "admin" is expected to clash with an existing user of that name.
            Assert.Equal("Brugernavnet er allerede taget", Refused(new Users { UserId = u.UserId, Username = "admin" }.UpdateUser));

            u.Password = "nyt1";
            u.ExtraPassword = "nyt2";
            Assert.Equal("De indtastede adgangskoder stemmer ikke overens", Refused(u.ChangePassword));
            u.Password = u.ExtraPassword = "nyt123";
            Assert.True(u.ChangePassword());
            Assert.True(LogIn(u.Username, "nyt123"));
            // After the change the old password no longer works.
            Assert.False(LogIn(u.Username, "abc"));

            Assert.True(new Users { Username = Db.Unique("chef"), Password = "abc", Admin = true, GroupId = g[0] }.AddNewUser());
            var list = new Users { GroupId = g[0] };
            // With Admin false only the non-admin user is listed, so "chef" is hidden. With Admin
            // true, both users in the group are listed.
            Form1.Admin = false;
            list.GetUsers();
            Assert.Equal(new object[] { u.Username }, list.UsersTable.Rows.Cast<System.Data.DataRow>().Select(r => r["username"]));
            Form1.Admin = true;
            list.GetUsers();
            Assert.Equal(2, list.UsersTable.Rows.Count);
        }

        [Fact]
        public void GroupsAreAddedAndRenamedWithUniqueNames() {
            var first = new Groups { GroupName = Db.Unique("gruppe") };
            var second = new Groups { GroupName = Db.Unique("gruppe") };
            Assert.True(first.AddGroup());
            Assert.True(second.AddGroup());
            Assert.Equal("Gruppe navnet er allerede taget", Refused(first.AddGroup));

            second.GroupId = (int)Db.Scalar("select group_id from groups where group_name = @0", second.GroupName);
            // Saving a group under its own unchanged name succeeds, so the duplicate check ignores
            // the group's own row.
            Assert.True(second.UpdateGroup());
            string own = second.GroupName;
            second.GroupName = first.GroupName;
            Assert.Equal("Gruppe navnet er allerede taget", Refused(second.UpdateGroup));
            second.GroupName = own + "x";
            Assert.True(second.UpdateGroup());
            Assert.Contains(own + "x", second.GetGroups().Rows.Cast<System.Data.DataRow>().Select(r => (string)r["group_name"]));
        }
    }
}
