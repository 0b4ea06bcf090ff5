/*
 * Builds its controls in code: a label with the message and both version numbers, and an OK
 * button.
 */
using System.Windows.Forms;

namespace pumpe_station {
    /// <summary>
    /// Tells the user that this version of the program is outdated and shows both version numbers.
    /// </summary>
    class Update : Form {
        public Update(string versionNumber, string versionNumberOnDb) {
            Text = "Opdatering";
            ClientSize = new System.Drawing.Size(340, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Label message = new Label();
            message.Location = new System.Drawing.Point(12, 12);
            message.Size = new System.Drawing.Size(316, 55);
            message.Text = "Denne version af programmet er forældet og skal opdateres.\n" +
                "Din version: " + versionNumber + "\nNyeste version: " + versionNumberOnDb;
            Button ok = new Button();
            ok.Location = new System.Drawing.Point(253, 75);
            ok.Text = "OK";
            // On a modal dialog this result closes it on a click, and as AcceptButton the button
            // also answers Enter.
            ok.DialogResult = DialogResult.OK;
            AcceptButton = ok;
            Controls.Add(message);
            Controls.Add(ok);
        }
    }
}
