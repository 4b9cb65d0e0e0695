using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    // The default printer here is CUPS's cups-pdf (see .ci/run): each job lands as a PDF in ~/PDF.
    public static class Printing
    {
        private static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        // Runs the print and gives the text of the PDF that it makes, "" when none comes out.
        public static string PrintedText(Action print)
        {
            string[] before = Directory.Exists(Folder) ? Directory.GetFiles(Folder) : new string[0];
            print();
            for (int i = 0; i < 300; i++)
            {
                Thread.Sleep(100);
                string job = Directory.Exists(Folder) ? Directory.GetFiles(Folder, "*.pdf").Except(before).FirstOrDefault() : null;
                if (job == null) continue;
                Process text = Process.Start(new ProcessStartInfo("pdftotext", "\"" + job + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                string output = text.StandardOutput.ReadToEnd();
                text.WaitForExit();
                if (text.ExitCode == 0) return output;
            }
            return "";
        }

        // Opens a preview, counts the dark pixels of the page shown in its window, then closes it.
        public static int PreviewInk(Action showDialog)
        {
            int ink = -1;
            System.Windows.Forms.Timer look = new System.Windows.Forms.Timer { Interval = 1500 };
            look.Tick += (s, e) =>
            {
                look.Stop();
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    PrintPreviewDialog dialog = form as PrintPreviewDialog;
                    if (dialog == null || !dialog.Visible) continue;
                    Rectangle shown = dialog.PrintPreviewControl.RectangleToScreen(dialog.PrintPreviewControl.ClientRectangle);
                    Bitmap screen = new Bitmap(shown.Width, shown.Height);
                    using (Graphics g = Graphics.FromImage(screen)) g.CopyFromScreen(shown.Location, Point.Empty, shown.Size);
                    ink = 0;
                    for (int x = 0; x < screen.Width; x++)
                        for (int y = 0; y < screen.Height; y++)
                            if (screen.GetPixel(x, y).GetBrightness() < 0.3f) ink++;
                    dialog.Close();
                }
            };
            look.Start();
            showDialog();
            return ink;
        }
    }
}
