/*
 * A fixed dialog listing names. The caller adds the items, sets a starting row with selectIndex,
 * shows the form and then reads getSelectedIndex. OK or Enter closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SeltaTo
{
    /// <summary>
    /// Asks which session of AppID.conf to use; Enter or OK takes the selected one.
    /// </summary>
    public class MultiSessionSelectForm : Form
    {
        private ListBox myList = new ListBox();

        public MultiSessionSelectForm()
        {
            this.Text = "Select session";
            this.ClientSize = new Size(320, 220);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            myList.SetBounds(10, 10, 300, 160);
            this.Controls.Add(myList);
            Button ok = new Button();
            ok.Text = "OK";
            ok.SetBounds(230, 180, 80, 30);
            ok.Click += delegate(object sender, EventArgs e) { this.Close(); };
            this.Controls.Add(ok);
            this.AcceptButton = ok;
        }

        public void addItem(string name)
        {
            myList.Items.Add(name);
        }

        public void selectIndex(int index)
        {
            // An index outside the list falls back to the first row; with an empty list, nothing
            // is selected.
            if (index >= 0 && index < myList.Items.Count) myList.SelectedIndex = index;
            else if (myList.Items.Count > 0) myList.SelectedIndex = 0;
        }

        public int getSelectedIndex()
        {
            // No selection gives SelectedIndex -1, which becomes 0 here, so a non-empty list
            // always yields a usable index.
            return Math.Max(myList.SelectedIndex, 0);
        }
    }
}
