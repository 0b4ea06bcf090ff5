using System;

namespace pumpe_station {
    class Misc {
        DAL dal = new DAL();



        public bool CheckVersionNumber(string versionNumber) {
            try {
                // Any failure, such as no row or an unparsable value, falls through to false.
                string versionNumberOnDb = dal.GetNeededVersionNumber().Rows[0][0].ToString();
                // Both values are compared part by part as whole numbers, so "1.10" is newer than
                // "1.9"; the added ".0" lets a one-part number such as "1" be read as a version.
                if (new Version(versionNumber + ".0") >= new Version(versionNumberOnDb + ".0")) {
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
