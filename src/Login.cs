/*
 * Checks a username and password against the database. On success it copies the user's id, role
 * flags and group id into static fields of Form1 and logs the login. The password is first salted
 * with a value fetched for that user, then hashed with HMAC-SHA256 and Base64-encoded before
 * dal.Login receives the object.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace pumpe_station {
    class Login {
        public string Username;
        public string Password;
        DAL dal = new DAL();


        public bool login() {
            DataTable salt = dal.GetSalt(this);
            // Anything but exactly one salt row, for example an unknown username, ends with the
            // same message as a wrong password.
            if (salt.Rows.Count == 1) { 
                // Password must hold the plain text here. It is overwritten with the hash, and
                // that hash is what dal.Login sees.
                Password = Password + salt.Rows[0][0];
                using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes("HMAC_KEY_PLACEHOLDER"))) {
                    Password = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(Password)));
                }
                DataTable user = dal.Login(this);
                if (user.Rows.Count > 0) {
                    // Access needs column 1 or the admin flag in column 2 to be true. Columns 0
                    // and 2 to 7 then fill the Form1 fields in order.
                    if (Convert.ToBoolean(user.Rows[0][1]) || Convert.ToBoolean(user.Rows[0][2])) {
                        Form1.UserId = Convert.ToInt32(user.Rows[0][0]);
                        Form1.Admin = Convert.ToBoolean(user.Rows[0][2]);
                        Form1.AdminLite = Convert.ToBoolean(user.Rows[0][3]);
                        Form1.LocalAdmin = Convert.ToBoolean(user.Rows[0][4]);
                        Form1.Worker = Convert.ToBoolean(user.Rows[0][5]);
                        Form1.Viewer = Convert.ToBoolean(user.Rows[0][6]);
                        Form1.GroupId = Convert.ToInt32(user.Rows[0][7]);
                        dal.LogLogin(Form1.UserId);
                        return true;
                    } else {
                        MessageBox.Show("Du har ikke tilladelse til at bruge programmet.");
                        return false;
                    }
                } else {
                    MessageBox.Show("Brugernavnet eller adgangskoden var forkert");
                    return false;
                }
            }
            MessageBox.Show("Brugernavnet eller adgangskoden var forkert");
            return false;
        }
    }
}
