using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace WinTool
{
    //##
    public class ImageTool
    {
        //## fits the image into width x height, keeping its proportions, centered
        public static Bitmap scaleImage(Bitmap image, int width, int height)
        {
            float ratio = Math.Min((float)width / image.Width, (float)height / image.Height);
            int w = (int)(image.Width * ratio);
            int h = (int)(image.Height * ratio);
            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, (width - w) / 2, (height - h) / 2, w, h);
            }
            return result;
        }
        //## places the image in the middle of a strip of the given width
        public static Bitmap centerImage(Bitmap image, int width)
        {
            Bitmap result = new Bitmap(Math.Max(width, image.Width), image.Height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(Color.White);
                g.DrawImage(image, (result.Width - image.Width) / 2, 0, image.Width, image.Height);
            }
            return result;
        }
    }
}
