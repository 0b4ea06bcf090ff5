/*
 * Holds one user's fields, checks them, and hands the whole object to the DAL to create a user,
 * update one, change a password or list users. Any failed check shows a message box and returns
 * false, and a null result from a DAL lookup also returns false without a message. For new and
 * changed passwords, Password is replaced in place by a Base64 HMAC-SHA256 of the password plus a
 * fresh 50-character salt, and that salt is passed to the DAL with this object. GetUsers fills
 * UsersTable from the DAL.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace pumpe_station
{
    class Users
    {
       
        public string Username;
        public string Password;
        /// <summary>
        /// Read only by ChangePassword, which requires it to equal Password before hashing.
        /// </summary>
        public string ExtraPassword;
        public string Fullname;
        public bool Admin;
        public bool AdminLite;
        public bool LocalAdmin;
        public bool Worker;
        public bool Viewer;

        public bool ProgramAccess;
        public bool AppAccess;
        public bool Enabled;

        public int GroupId;
        public int UserId;

        public DataTable UsersTable = new DataTable();

        private DAL dal = new DAL();
        /// <summary>
        /// Alphabet for salt characters; each character is picked by RandomIndex over its full
        /// length.
        /// </summary>
        string symbols = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789!#¤%&/()=-*'-_.:,;@£$€{[]}+";

        /// <summary>
        /// Returns min plus a random 32-bit value modulo (max - min), so the result lies in [min,
        /// max); for example, min 0, max 10 and value 4,000,000,007 give 7. If max equals min, the
        /// modulo divides by zero.
        /// </summary>
        private static int RandomIndex(int min, int max)
        {
            byte[] buffer = new byte[4];
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(buffer);
            }
            uint value = BitConverter.ToUInt32(buffer, 0);
            return min + (int)(value % (uint)(max - min));
        }

        public bool AddNewUser()
        {
            //Check om Brugernavn er over nul og passwordet er over 3 tegn
            if (Username.Trim() == "")
            {
                MessageBox.Show("Du skal indtaste et brugernavn");
            }
            else
            {
                // Username.Trim() above and Password.Length here both throw if the field is null,
                // so callers must set both fields first.
                if (Password.Length < 3)
                {
                    MessageBox.Show("Adgangskoden skal være på mindst 3 tegn");
                }
                else
                {
                    DataTable result = dal.CheckUsername(this);
                    if (result == null)
                    {
                        return false;
                    }
                    else
                    {
                        // The first cell of the first row is read as the number of users with this
                        // name, so any value above zero means the name is taken. The result must
                        // have at least one row.
                        if (Convert.ToInt32(result.Rows[0][0]) > 0)
                        {
                            MessageBox.Show("Brugernavnet er allerede taget");
                        }
                        else
                        {
                            string salt = "";

                            // Each pass adds one character, so the salt ends at exactly 50
                            // characters.
                            while (salt.Length < 50)
                            {
                                salt += symbols.Substring(RandomIndex(0, symbols.Length), 1);
                            }

                            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes("HMAC_KEY_PLACEHOLDER")))
                            {
                                // From here on, Password holds the hash and not the text that was
                                // typed in, which is what the DAL stores.
                                Password = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(Password + salt)));
                            };

                            return dal.NewUser(this, salt);
                        }
                    }
                }
            }
            return false;
        }

        public bool UpdateUser()
        {
            if (Username.Trim() == "")
            {
                MessageBox.Show("Du skal indtaste et brugernavn");
            }
            else
            {
                DataTable result = dal.CheckUsernameWithId(this);
                if (result == null)
                {
                    return false;
                }
                else
                {
                    // Uses the same count rule as AddNewUser, but the DAL lookup also receives
                    // this object's UserId.
                    if (Convert.ToInt32(result.Rows[0][0]) > 0)
                    {
                        MessageBox.Show("Brugernavnet er allerede taget");
                    }
                    else
                    {                                                           
                        return dal.UpdateUser(this);
                    }
                }
            }
            return false;
        }

        public bool ChangePassword()
        {
            // A UserId of 0 means no user is selected.
            if(UserId == 0)
            {
                MessageBox.Show("Du skal vælge en bruger først");
            }
            else
            {
                if (Password.Length < 3)
                {
                    MessageBox.Show("Adgangskoden skal være på mindst 3 tegn");
                }
                else
                {
                    if(Password != ExtraPassword)
                    {
                        MessageBox.Show("De indtastede adgangskoder stemmer ikke overens");
                    }
                    else
                    {
                        string salt = "";

                        while (salt.Length < 50)
                        {
                            salt += symbols.Substring(RandomIndex(0, symbols.Length), 1);
                        }

                        using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes("HMAC_KEY_PLACEHOLDER")))
                        {
                            Password = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(Password + salt)));
                        };

                        return dal.ChangePassword(this, salt);
                    }
                }
            }
            return false;
        }

        public void GetUsers()
        {
            // Replaces the whole table with the DAL result rather than adding to it.
            UsersTable = dal.GetUsers(this);
        }
    }
}
