// Stand-in for the Clover device's side (CloverPayment.Processor), called members only: it keeps
// the message and transaction shown, writes each printed image to a PNG file in the temp folder,
// and counts drawer openings.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace CloverPayment
{
    public class Processor
    {
        public string Message = "";
        public string Transaction = "";
        public string LastImagePath = "";
        public int DrawerOpenings;

        public void displayMessage(string message) { Message = message; }

        public void displayTransaction(string json) { Transaction = json; }

        public void printImage(Bitmap image)
        {
            string path = Path.Combine(Path.GetTempPath(), "clover-print-" + DateTime.Now.Ticks + ".png");
            image.Save(path, ImageFormat.Png);
            LastImagePath = path;
        }

        public void openDrawer() { DrawerOpenings++; }
    }
}
