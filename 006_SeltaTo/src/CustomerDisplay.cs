/*
 * Shows a web page in a borderless window kept off the taskbar, meant for the customer. The page's
 * script reaches the main form through a WindowExternal object, and callScript runs a named page
 * function with two string arguments, ignoring any failure.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SeltaTo;

namespace miserver {
public class CustomerDisplay : Form {
	IContainer components;
	WebBrowser Pane1;
	MainForm myform;
	WindowExternal winExternal;
	public string myStatus = "";
	public int myWidth;
	public int myHeight;

	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	void InitializeComponent() {
		components = new Container();
		Pane1 = new WebBrowser();
		this.SuspendLayout();
		Pane1.AllowWebBrowserDrop = false;
		Pane1.Dock = DockStyle.Fill;
		Pane1.IsWebBrowserContextMenuEnabled = false;
		Pane1.Name = "Pane1";
		Pane1.ScrollBarsEnabled = false;
		Pane1.WebBrowserShortcutsEnabled = false;
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(Pane1);
		this.FormBorderStyle = FormBorderStyle.None;
		this.Name = "CustomerDisplay";
		this.ShowInTaskbar = false;
		this.Text = "CustomerDisplay";
		this.ResumeLayout(false);
	}

	public CustomerDisplay(MainForm fm, string url) {
		myform = fm;
		InitializeComponent();
		winExternal = new WindowExternal(myform, Pane1);
		Pane1.ObjectForScripting = winExternal;
		Pane1.Navigate(url);
		this.Show();
		myWidth = this.Width;
		myHeight = this.Height;
	}

	// Full screen on screen number (1-based), picked as the signature pad's window picks it.
	public void setScreenNumber(int number) {
		Screen[] screens = Screen.AllScreens;
		// Numbers below 1 pick the first screen and numbers past the count wrap around: with two
		// screens, 3 gives index (3 - 1) % 2 = 0.
		Screen screen = screens[Math.Max(number - 1, 0) % screens.Length];
		this.WindowState = FormWindowState.Normal;
		this.Bounds = screen.Bounds;
		myWidth = this.Width;
		myHeight = this.Height;
		this.Show();
	}

	public void callScript(string method, string value1, string value2) {
		try {
			Pane1.Document.InvokeScript(method, new object[] { value1, value2 });
		} catch (Exception) { }
	}
}
}
