// Stand-in for the BarcodeLib barcode library (not served by NuGet): only the members that
// POSHardware.WindowsPrinter calls. The bar patterns come from the served package ZXing.Net where
// it has a writer for the type; CODE 11, Standard 2 of 5 and PostNet are encoded here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ZXing.OneD;

namespace BarcodeLib
{
    /// <summary>
    /// This stub lists fourteen types; the public BarcodeLib TYPE enum has more, such as Codabar,
    /// ITF14 and CODE128A, none of which can be passed here.
    /// </summary>
    public enum TYPE { CODE128, CODE11, CODE39, CODE93, EAN8, EAN13, UPCA, UPCE, JAN13, MSI_2Mod10, ISBN, Standard2of5, Interleaved2of5, PostNet }

    public enum LabelPositions { TOPLEFT, TOPCENTER, TOPRIGHT, BOTTOMLEFT, BOTTOMCENTER, BOTTOMRIGHT }

    public enum AlignmentPositions { CENTER, LEFT, RIGHT }

    public class Barcode
    {
        public bool IncludeLabel { get; set; }
        public LabelPositions LabelPosition { get; set; } = LabelPositions.BOTTOMCENTER;
        public AlignmentPositions Alignment { get; set; } = AlignmentPositions.CENTER;

        private static readonly string[] Code11Patterns = { "00001", "10001", "01001", "11000", "00101", "10100", "01100", "00011", "10010", "10000", "00100" };
        private static readonly string[] TwoOfFivePatterns = { "00110", "10001", "01001", "11000", "00101", "10100", "01100", "00011", "10010", "01010" };
        private static readonly string[] PostNetPatterns = { "11000", "00011", "00101", "00110", "01001", "01010", "01100", "10001", "10010", "10100" };

        // Draws the barcode of the value into a width x height image, with its label when asked.
        public Image Encode(TYPE type, string value, int width, int height)
        {
            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericMonospace, Math.Max(6, height / 8f), GraphicsUnit.Pixel))
            {
                g.Clear(Color.White);
                int labelHeight = IncludeLabel ? (int)Math.Ceiling(font.GetHeight(g)) : 0;
                bool labelOnTop = LabelPosition == LabelPositions.TOPLEFT || LabelPosition == LabelPositions.TOPCENTER || LabelPosition == LabelPositions.TOPRIGHT;
                int barTop = labelOnTop ? labelHeight : 0;
                int barHeight = Math.Max(1, height - labelHeight);
                if (type == TYPE.PostNet)
                {
                    drawPostNet(g, value, width, barTop, barHeight);
                }
                else
                {
                    bool[] modules = encodeModules(type, value);
                    int moduleWidth = Math.Max(1, width / modules.Length);
                    int left = offset(width, modules.Length * moduleWidth, Alignment);
                    for (int i = 0; i < modules.Length; i++)
                    {
                        if (modules[i]) g.FillRectangle(Brushes.Black, left + i * moduleWidth, barTop, moduleWidth, barHeight);
                    }
                }
                if (IncludeLabel)
                {
                    SizeF size = g.MeasureString(value, font);
                    AlignmentPositions labelAlign = LabelPosition == LabelPositions.TOPLEFT || LabelPosition == LabelPositions.BOTTOMLEFT ? AlignmentPositions.LEFT
                        : LabelPosition == LabelPositions.TOPRIGHT || LabelPosition == LabelPositions.BOTTOMRIGHT ? AlignmentPositions.RIGHT : AlignmentPositions.CENTER;
                    float labelTop = labelOnTop ? 0 : height - labelHeight;
                    g.FillRectangle(Brushes.White, 0, labelTop, width, labelHeight);
                    g.DrawString(value, font, Brushes.Black, offset(width, (int)size.Width, labelAlign), labelTop);
                }
            }
            return image;
        }

        private static int offset(int width, int used, AlignmentPositions align)
        {
            if (align == AlignmentPositions.LEFT) return 0;
            if (align == AlignmentPositions.RIGHT) return Math.Max(0, width - used);
            return Math.Max(0, (width - used) / 2);
        }

        private static bool[] encodeModules(TYPE type, string value)
        {
            switch (type)
            {
                case TYPE.CODE128: return new Code128Writer().encode(value);
                case TYPE.CODE39: return new Code39Writer().encode(value);
                case TYPE.CODE93: return new Code93Writer().encode(value);
                case TYPE.EAN8: return new EAN8Writer().encode(value);
                case TYPE.EAN13:
                case TYPE.JAN13:
                case TYPE.ISBN: return new EAN13Writer().encode(value);
                case TYPE.UPCA: return new EAN13Writer().encode("0" + value);
                case TYPE.UPCE: return new UPCEWriter().encode(value);
                case TYPE.Interleaved2of5: return new ITFWriter().encode(value);
                case TYPE.MSI_2Mod10: return new MSIWriter().encode(value + mod10(value + mod10(value)));
                case TYPE.CODE11: return encodeCode11(value);
                case TYPE.Standard2of5: return encodeStandard2of5(value);
            }
            throw new ArgumentException("unsupported barcode type");
        }

        // Luhn-style modulo 10 check digit, as MSI uses it.
        private static string mod10(string digits)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                int d = digits[digits.Length - 1 - i] - '0';
                if (i % 2 == 0) d *= 2;
                sum += d / 10 + d % 10;
            }
            return ((10 - sum % 10) % 10).ToString();
        }

        // Appends alternating bar and space runs: '1' wide (two modules), '0' narrow (one).
        private static void addRuns(List<bool> modules, string pattern, bool startWithBar)
        {
            bool bar = startWithBar;
            foreach (char c in pattern)
            {
                for (int i = 0; i < (c == '1' ? 2 : 1); i++) modules.Add(bar);
                bar = !bar;
            }
        }

        private static bool[] encodeCode11(string value)
        {
            string symbols = "0123456789-";
            if (value.Any(c => symbols.IndexOf(c) < 0)) throw new ArgumentException("CODE 11 takes digits and '-'");
            string text = value + code11Check(value, 10);
            if (value.Length >= 10) text += code11Check(text, 9);
            List<bool> modules = new List<bool>();
            addRuns(modules, "00110", true);
            foreach (char c in text)
            {
                modules.Add(false);
                addRuns(modules, Code11Patterns[symbols.IndexOf(c)], true);
            }
            modules.Add(false);
            addRuns(modules, "00110", true);
            return modules.ToArray();
        }

        private static char code11Check(string text, int maxWeight)
        {
            int sum = 0;
            for (int i = 0; i < text.Length; i++)
            {
                int v = text[text.Length - 1 - i] == '-' ? 10 : text[text.Length - 1 - i] - '0';
                sum += v * (i % maxWeight + 1);
            }
            return "0123456789-"[sum % 11];
        }

        // Industrial 2 of 5: the bars carry the digits, every space is narrow.
        private static bool[] encodeStandard2of5(string value)
        {
            if (value.Any(c => !char.IsDigit(c))) throw new ArgumentException("2 of 5 takes digits");
            List<bool> modules = new List<bool>();
            string bars = "110" + String.Concat(value.Select(c => TwoOfFivePatterns[c - '0'])) + "101";
            foreach (char c in bars)
            {
                addRuns(modules, c.ToString(), true);
                modules.Add(false);
            }
            return modules.ToArray();
        }

        // PostNet: full and half height bars, framed by full bars, with a check digit.
        private static void drawPostNet(Graphics g, string value, int width, int top, int height)
        {
            string digits = new string(value.Where(char.IsDigit).ToArray());
            int check = (10 - digits.Sum(c => c - '0') % 10) % 10;
            string bars = "1" + String.Concat((digits + check).Select(c => PostNetPatterns[c - '0'])) + "1";
            int pitch = Math.Max(2, width / bars.Length);
            for (int i = 0; i < bars.Length; i++)
            {
                int h = bars[i] == '1' ? height : height / 2;
                g.FillRectangle(Brushes.Black, i * pitch, top + height - h, Math.Max(1, pitch / 2), h);
            }
        }
    }
}
