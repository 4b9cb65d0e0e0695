namespace CloudSignaturePad
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser webView;
        private System.Windows.Forms.Timer restartTimer;
        private System.Windows.Forms.Timer screenCheckTimer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.webView = new System.Windows.Forms.WebBrowser();
            this.restartTimer = new System.Windows.Forms.Timer(this.components);
            this.screenCheckTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // webView
            // 
            this.webView.AllowNavigation = false;
            this.webView.AllowWebBrowserDrop = false;
            this.webView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webView.IsWebBrowserContextMenuEnabled = false;
            this.webView.Location = new System.Drawing.Point(0, 0);
            this.webView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.webView.MinimumSize = new System.Drawing.Size(25, 25);
            this.webView.Name = "webView";
            this.webView.ScriptErrorsSuppressed = true;
            this.webView.ScrollBarsEnabled = false;
            this.webView.Size = new System.Drawing.Size(992, 472);
            this.webView.TabIndex = 0;
            this.webView.WebBrowserShortcutsEnabled = false;
            // 
            // restartTimer
            // 
            this.restartTimer.Interval = 60000;
            this.restartTimer.Tick += new System.EventHandler(this.restartTimer_Tick);
            // 
            // screenCheckTimer
            // 
            this.screenCheckTimer.Interval = 1000;
            this.screenCheckTimer.Tick += new System.EventHandler(this.screenCheckTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(992, 472);
            this.Controls.Add(this.webView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.CloudSignaturePad_Load);
            this.ResumeLayout(false);
        }
    }
}
