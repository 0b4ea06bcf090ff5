/*
 * Login and version-check tests against the seeded database. A login fills Form1's static session
 * fields, which are read directly; each refusal or outdated version opens one message, collected
 * by Dialogs.Close.
 */
using Xunit;

namespace pumpe_station.Tests {
    public class LoginTests {
        static bool LogIn(string username, string password) {
            return new Login { Username = username, Password = password }.login();
        }

        [Fact]
        public void SeededAdminLogsInAndOthersAreRefused() {
            Assert.True(LogIn("admin", "admin"));
            Assert.True(Form1.Admin);
            Assert.Equal(1, Form1.GroupId);
            Assert.Equal(Db.Scalar("select user_id from users where username = 'admin'"), Form1.UserId);
            Assert.NotNull(Db.Scalar("select last_login_program from users where username = 'admin'"));

            // One user lacks Enabled and the other lacks ProgramAccess. The disabled user gets the
            // same text as a wrong password.
            var disabled = new Users { Username = Db.Unique("disabled"), Password = "hemmelig", ProgramAccess = true, GroupId = 1 };
            var noAccess = new Users { Username = Db.Unique("noaccess"), Password = "hemmelig", Enabled = true, GroupId = 1 };
            Assert.True(disabled.AddNewUser());
            Assert.True(noAccess.AddNewUser());
            // The flags start true, so each false result proves that the call ran and refused.
            bool wrong = true, off = true, denied = true;
            var texts = Dialogs.Close(() => {
                wrong = LogIn("admin", "forkert");
                off = LogIn(disabled.Username, "hemmelig");
                denied = LogIn(noAccess.Username, "hemmelig");
            });
            Assert.False(wrong);
            Assert.False(off);
            Assert.False(denied);
            Assert.Equal(new[] { "Brugernavnet eller adgangskoden var forkert", "Brugernavnet eller adgangskoden var forkert",
                "Du har ikke tilladelse til at bruge programmet." }, texts);
        }

        [Fact]
        public void OlderVersionIsToldToUpdate() {
            Assert.True(new Misc().CheckVersionNumber(Form1.VersionNumber));
            bool result = true;
            // "0" is older than the stored "1", and the dialog shows both numbers.
            var texts = Dialogs.Close(() => result = new Misc().CheckVersionNumber("0"));
            Assert.False(result);
            Assert.Single(texts);
            Assert.Contains("0", texts[0]);
            Assert.Contains(Form1.VersionNumber, texts[0]);

            // A two-digit minor part is newer than a one-digit one.
            Db.Scalar("update global_settings set program_version = '1.9'");
            // The finally restores "1" even if the check throws, because the other tests need the
            // current version to pass.
            try {
                texts = Dialogs.Close(() => result = new Misc().CheckVersionNumber("1.10"));
            } finally {
                Db.Scalar("update global_settings set program_version = '1'");
            }
            Assert.True(result);
            Assert.Empty(texts);
        }
    }
}
