/*
 * Startup splash window: the constructor builds the designer controls, then loads logo\splash.jpg
 * and icon.ico from the startup folder over the designer's image and icon. setLog shows progress
 * text.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SeltaTo
{
    /// <summary>
    /// Form to be displayed during application startup.
    /// </summary>
    public partial class Splashform : Form
    {
	    [MethodImpl(MethodImplOptions.NoInlining)]
        public Splashform()
        {
            InitializeComponent();

            pictureBox1.Load(System.IO.Path.Combine(Application.StartupPath, "logo", "splash.jpg"));
            Icon icon = new Icon(Application.StartupPath + @"\icon.ico");
            this.Icon = icon;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setLog(string text)
        {
            statusLabel.Text = text;
            // Lets the label repaint while startup work holds the UI thread.
            Application.DoEvents();
        }
    }
}
