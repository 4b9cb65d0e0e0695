/*
 * A topmost dialog offering three numbered choices. The user picks one with a button or by typing
 * 1 to 3, and it is written to the main form's startErrorOption before the dialog closes, so the
 * caller reads that field once the dialog has gone. Closing the dialog any other way leaves the
 * field unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SeltaTo
{
    /// <summary>
    /// Shown when registration gives no web app address: restart (1), start offline (2) or exit
    /// (3) sets the form's startErrorOption. The keys 1, 2 and 3 choose as the buttons do.
    /// </summary>
    public class LoadingErrorWindow : Form
    {
        private MainForm myform;

        public LoadingErrorWindow(MainForm form)
        {
            myform = form;
            this.Text = "Loading error";
            this.ClientSize = new Size(420, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            // KeyPreview lets the form receive the digit keys even while a button has focus.
            this.KeyPreview = true;
            Label message = new Label();
            message.Text = "The program could not load its application from the server.";
            message.SetBounds(10, 15, 400, 40);
            this.Controls.Add(message);
            string[] names = { "1 Restart", "2 Start offline", "3 Exit" };
            for (int i = 0; i < names.Length; i++)
            {
                Button button = new Button();
                button.Text = names[i];
                // The Tag carries the option number, 1 to 3, which the shared click handler reads
                // back.
                button.Tag = i + 1;
                button.SetBounds(10 + i * 135, 80, 125, 35);
                button.Click += delegate(object sender, EventArgs e) { choose((int)((Button)sender).Tag); };
                this.Controls.Add(button);
            }
            this.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar >= '1' && e.KeyChar <= '3') choose(e.KeyChar - '0');
            };
        }

        private void choose(int option)
        {
            myform.startErrorOption = option;
            this.Close();
        }
    }
}
