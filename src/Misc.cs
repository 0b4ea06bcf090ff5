using System;

namespace pumpe_station {
    class Misc {
        DAL dal = new DAL();



        public bool CheckVersionNumber(string versionNumber) {
            try {
                // Any failure, such as no row or an unparsable value, falls through to false.
                string versionNumberOnDb = dal.GetNeededVersionNumber().Rows[0][0].ToString();
                Convert.ToDouble(versionNumberOnDb);
                // Both values are compared as numbers in the current culture, so "1.10" counts as
                // equal to "1.1".
                if (Convert.ToDouble(versionNumber) >= Convert.ToDouble(versionNumberOnDb)) {
                    return true;
                } else {
                    // Outdated clients see the update dialog and still get false.
                    Update update = new Update(versionNumber, versionNumberOnDb);
                    update.ShowDialog();
                }
            } catch { }
            return false;
        }
    }
}
