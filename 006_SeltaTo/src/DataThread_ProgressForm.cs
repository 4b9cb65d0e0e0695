/*
 * A small fixed tool window, centred on screen, whose label reports a running record count.
 * setProgressValue pumps pending window messages so the label can repaint while the caller keeps
 * the UI thread busy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SeltaTo
{
    /// <summary>
    /// Shows how many records a sync has read.
    /// </summary>
    public class DataThread_ProgressForm : Form
    {
        private Label myLabel = new Label();

        public DataThread_ProgressForm()
        {
            this.Text = "Loading data";
            this.ClientSize = new Size(300, 60);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            myLabel.SetBounds(10, 20, 280, 20);
            this.Controls.Add(myLabel);
        }

        public void setProgressValue(int value)
        {
            myLabel.Text = value + " records read";
            Application.DoEvents();
        }
    }
}
