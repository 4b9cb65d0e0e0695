/*
 * Shows a hidden, borderless 1x1 form with zero opacity that hosts a WebBrowser. Five seconds
 * after construction the timer calls InitWindow, which sets a WindowExternal as the scripting
 * object for page script and navigates to the URL.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SeltaTo {
public class JSWorker : Form {
	IContainer components;
	Timer checkTimer;
	WebBrowser Pane1;
	MainForm myform;
	string URL;
	WindowExternal winExternal;
	bool myVisibility;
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
		checkTimer = new Timer(components);
		Pane1 = new WebBrowser();
		this.SuspendLayout();
		checkTimer.Interval = 5000;
		checkTimer.Tick += new EventHandler(checkTimer_Tick);
		Pane1.AccessibleRole = AccessibleRole.None;
		Pane1.AllowWebBrowserDrop = false;
		Pane1.CausesValidation = false;
		Pane1.Dock = DockStyle.Fill;
		Pane1.IsWebBrowserContextMenuEnabled = false;
		Pane1.Location = new Point(0, 0);
		Pane1.Name = "Pane1";
		Pane1.ScrollBarsEnabled = false;
		Pane1.Size = new Size(1, 1);
		Pane1.TabIndex = 0;
		Pane1.TabStop = false;
		Pane1.Visible = false;
		Pane1.WebBrowserShortcutsEnabled = false;
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(1, 1);
		this.Controls.Add(Pane1);
		this.FormBorderStyle = FormBorderStyle.None;
		this.Name = "JSWorker";
		this.Opacity = 0D;
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.Text = "JSWorker";
		this.WindowState = FormWindowState.Minimized;
		this.Load += new EventHandler(JSWorker_Load);
		this.VisibleChanged += new EventHandler(JSWorker_VisibleChanged);
		this.ResumeLayout(false);
	}

	public JSWorker(MainForm fm, string url) {
		myform = fm;
		InitializeComponent();
		URL = url;
		// InitWindow turns this timer off on its first tick, so navigation happens only once.
		checkTimer.Enabled = true;
	}

	void JSWorker_Load(object sender, EventArgs e) {
	}

	public void InitWindow() {
		checkTimer.Enabled = false;
		winExternal = new WindowExternal(myform, Pane1);
		Pane1.ObjectForScripting = winExternal;
		Pane1.Navigate(URL);
	}

	void checkTimer_Tick(object sender, EventArgs e) {
		InitWindow();
	}

	void Pane1_VisibleChanged(object sender, EventArgs e) {
	}

	void JSWorker_VisibleChanged(object sender, EventArgs e) {
		if (this.Visible) {
			// Hides the form again whenever it becomes visible, keeping it off screen.
			this.Visible = false;
		}
	}
}
}
