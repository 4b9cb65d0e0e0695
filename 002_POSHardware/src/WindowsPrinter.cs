/*
 * Renders a list of text commands onto a Windows print job or its preview. Callers set the
 * printer, paper, margins, layout and resolution on one shared PrintDocument, call init to start
 * an empty command list, append command strings with addCommand, then call print or preview. Both
 * raise the document's BeginPrint and PrintPage events, which reset the command cursor and replay
 * the buffered commands onto a single page, dispatching each on its cmd key to a text, barcode, QR
 * code, bitmap, line or image renderer. ValueProcessor parses each command into keys, and an empty
 * value counts as not given, so the default is kept.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Collections;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using BarcodeLib;
using ThoughtWorks.QRCode.Codec;

using WinTool;


namespace POSHardware
{
    /// <summary>
    /// Exposed to COM, so all setup and rendering goes through the public methods and fields below.
    /// </summary>
    [ComVisible(true)]
	public class WindowsPrinter
	{
        /// <summary>
        /// Kept alongside the value pushed into the document's PrinterSettings by setPrinterName.
        /// </summary>
        private string PrinterName;
        /// <summary>
        /// Used as the name of the custom PaperSize, so it must be set before setPaperSize to take
        /// effect there.
        /// </summary>
        private string DocumentName;
        /// <summary>
        /// The one print document shared by print and preview; its event handlers and page settings
        /// are wired in the constructor and the setters.
        /// </summary>
        private PrintDocument myDocument;
        /// <summary>
        /// Created lazily by getTextSize from the printer settings and reused for every later
        /// measurement.
        /// </summary>
        private Graphics myDocumentGraphics;
        /// <summary>
        /// Cursor into buffer: renderBuffer starts at this index and advances it once per command,
        /// and renderBegin sets it back to 0 at the start of each print job.
        /// </summary>
        private int PrintIndex = 0;
        private PrintPreviewDialog myPreview;
        /// <summary>
        /// Reused for every barcode, so any setting one command does not overwrite carries into the
        /// next.
        /// </summary>
        private Barcode myBarcode;
        /// <summary>
        /// Any value other than "landscape" is treated as portrait by the text and QR code
        /// renderers.
        /// </summary>
        private string layout = "portrait";

        /// <summary>
        /// Paper width and height as given to setPaperSize; renderText and renderQRCode use them as
        /// the printable width, swapping the two in landscape.
        /// </summary>
        public int width;
        public int height;

        /// <summary>
        /// Margins are applied only by the render methods (left to text, barcode, QR code and line
        /// starts, right to right-aligned text and line ends), never to the document's page
        /// settings.
        /// </summary>
        private bool autoOffsetHeight = true;
        private int heightOffset;
        private int margin_top;
        private int margin_bottom;
        private int margin_left;
        private int margin_right;

        private int pageWidth;
        private int pageHeight;

        /// <summary>
        /// Command strings waiting to be rendered; null until init runs, so addCommand and
        /// rendering need init first.
        /// </summary>
        private ArrayList buffer;
        /// <summary>
        /// Created on the first QR code and kept, so error correction left unset by a later command
        /// stays as last set.
        /// </summary>
        private QRCodeEncoder myQRCodeEncoder;

        public WindowsPrinter()
        {
            DocumentName = "Unknown";
            myDocument = new PrintDocument();

            // Both handlers run on every Print call and on every preview, since the preview dialog
            // below shares this document.
            myDocument.BeginPrint += new PrintEventHandler(renderBegin);
            myDocument.PrintPage += new PrintPageEventHandler(render);

            // StandardPrintController prints without the default status dialog that PrintDocument
            // would otherwise show.
            System.Drawing.Printing.PrintController printController = new System.Drawing.Printing.StandardPrintController();
            myDocument.PrintController = printController;

            // process preview
            myPreview = new PrintPreviewDialog();
            myPreview.ClientSize = new System.Drawing.Size(400, 300);
            // Binding the dialog to the same document means preview runs renderBegin and render
            // exactly like a real print.
            myPreview.Document = myDocument;
            myPreview.Enabled = true;
            myPreview.Name = "printPreviewDialog1";
            myPreview.Visible = false;

            // The barcode encoder instance is created once here and reused by renderBarcode.
            myBarcode = new Barcode();
        }

        /// <summary>
        /// Starts a fresh, empty command list; calling it again drops any commands added before.
        /// </summary>
        public void init()
        {
            buffer = new ArrayList();
        }

        public void setPrinterName(string name)
        {
            PrinterName = name;
            // Pushed straight into PrinterSettings so both print and measurement graphics use this
            // printer.
            myDocument.PrinterSettings.PrinterName = name;
        }

        public void setDocumentName(string name)
        {
            DocumentName = name;
        }

        /// <summary>
        /// System.Drawing.Printing measures PaperSize in hundredths of an inch; the same numbers
        /// are kept in width and height for layout inside the render methods.
        /// </summary>
        public void setPaperSize(int width, int height)
        {
            this.width = width;
            this.height = height;
           
            PaperSize pageSize = new PaperSize(DocumentName, width, height);
            myDocument.DefaultPageSettings.PaperSize = pageSize;
        }


        /// <summary>
        /// Only stored; each render method decides which margins it adds.
        /// </summary>
        public void setMargin(int mleft, int mright, int mtop, int mbottom)
        {
            margin_top = mtop;
            margin_bottom = mbottom;
            margin_left = mleft;
            margin_right = mright;
        }

        /// <summary>
        /// Stores the layout string for the renderers and flips the page's Landscape flag; anything
        /// but "landscape" gives portrait.
        /// </summary>
        public void setLayout(string layout)
        {
            this.layout = layout;
            if (layout == "landscape")
            {
                myDocument.DefaultPageSettings.Landscape = true;
            }
            else
            {
                myDocument.DefaultPageSettings.Landscape = false;
            }
        }

        /// <summary>
        /// Requests a custom resolution with equal horizontal and vertical dpi.
        /// </summary>
        public void setResolution(int dpi)
        {
            PrinterResolution resolution = new PrinterResolution();
            resolution.Kind = PrinterResolutionKind.Custom;
            resolution.X = dpi;
            resolution.Y = dpi;
            myDocument.DefaultPageSettings.PrinterResolution = resolution;

        }

        /// <summary>
        /// Appends one raw command; nothing is parsed until rendering.
        /// </summary>
        public void addCommand(string value)
        {
            buffer.Add(value);
        }

        /// <summary>
        /// The copy count is cast to short for PrinterSettings.Copies, then Print raises BeginPrint
        /// and PrintPage on this document.
        /// </summary>
        public void print(int copy)
        {
            myDocument.PrinterSettings.Copies = (short)copy;
            myDocument.Print();
            
        }

        /// <summary>
        /// Shows the preview modally and maximized; the dialog renders the buffer through the same
        /// event handlers.
        /// </summary>
        public void preview()
        {
            myPreview.WindowState = FormWindowState.Maximized;
            myPreview.ShowDialog();
        }

        #region PreparePage for render to renderSource
        /// <summary>
        /// Resetting here lets every print or preview start from the first buffered command.
        /// </summary>
        public void renderBegin(Object sender, PrintEventArgs e)
        {
            PrintIndex = 0;
        }

        /// <summary>
        /// Renders the remaining buffered commands onto one page and always ends the job after it,
        /// so every command lands on a single page.
        /// </summary>
        public void render(Object sender, PrintPageEventArgs e)
        {
            pageWidth = e.PageBounds.X;
            pageHeight = e.PageBounds.Y;

            renderBuffer(e.Graphics, false);

            // Indicate that this is last page of print job (no more pages)
            e.HasMorePages = false;

        }

        /// <summary>
        /// Replays buffer from PrintIndex, or from 0 when resetPrintIndex is true, dispatching each
        /// command on its cmd key; an unknown cmd is skipped.
        /// </summary>
        public void renderBuffer(Graphics g, bool resetPrintIndex)
        {
            Font drawFont = new Font("Arial", 8);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            ValueProcessor vp = new ValueProcessor();

            if (resetPrintIndex)
            {
                PrintIndex = 0;
            }

            for (int i = PrintIndex; i < buffer.Count; i++)
            {
                // Advanced before rendering, so a command that throws is still counted and a later
                // call does not retry it.
                PrintIndex++;
                string cmd = (string)buffer[i];

                // The same ValueProcessor is reused for each command; parseString loads the new
                // command before any getValue.
                vp.parseString(cmd);
                
                try
                {
                    if (vp.getValue("cmd") == "text")
                    {
                        renderText(g, vp);
                     
                    } else if (vp.getValue("cmd") == "image") {
                        renderImage(g, vp);
                    } else if (vp.getValue("cmd") == "barcode") {
                        renderBarcode(g, vp);
                    } else if (vp.getValue("cmd") == "qrcode") {
                        renderQRCode(g, vp);
                    } else if (vp.getValue("cmd") == "bitmap") {
                        renderBitmap(g, vp);
                    } else if (vp.getValue("cmd") == "line") {
                        renderLine(g, vp);
                    }
                }
                catch (Exception)
                {
                }
            }
            drawFont.Dispose();
            drawBrush.Dispose();
        }

        /// <summary>
        /// Renders a caller-supplied command list with the same dispatch as renderBuffer, without
        /// touching buffer or PrintIndex.
        /// </summary>
        public void renderData(Graphics g, ArrayList list)
        {
            ValueProcessor vp = new ValueProcessor();
            for (int i = 0; i < list.Count; i++)
            {
                string cmd = (string)list[i];
                vp.parseString(cmd);

                try
                {
                    if (vp.getValue("cmd") == "text")
                    {
                        renderText(g, vp);

                    }
                    else if (vp.getValue("cmd") == "image")
                    {
                        renderImage(g, vp);
                    }
                    else if (vp.getValue("cmd") == "barcode")
                    {
                        renderBarcode(g, vp);
                    }
                    else if (vp.getValue("cmd") == "qrcode")
                    {
                        renderQRCode(g, vp);
                    }
                    else if (vp.getValue("cmd") == "bitmap")
                    {
                        renderBitmap(g, vp);
                    }
                    else if (vp.getValue("cmd") == "line")
                    {
                        renderLine(g, vp);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Draws one text command inside a layout rectangle whose left edge and width come from
        /// align, x, the margins and the printable width, with optional black highlight box and
        /// 180-degree rotation.
        /// </summary>
        public void renderText(Graphics g, ValueProcessor vp)
        {
            // default value 
            float size = 8;
            string fontname = "Arial";
            string faces = "";
            string color_text = "black";
            String val = "";
            string align = "";
            float x = 0;
            float y = 0;
            bool highlight = false;
            bool highlight_dot = false;
            bool rotate = false;

            // Numeric keys go through float.Parse, which throws on bad input; the caller's catch
            // then skips the whole command.
            if (vp.getValue("size") != "")
            {
                size = float.Parse(vp.getValue("size"));
            }

            if (vp.getValue("name") != "")
            {
                fontname = vp.getValue("name");
            }

            if (vp.getValue("style") != "")
            {
                faces = vp.getValue("style");
            }

            if (vp.getValue("color") != "")
            {
                color_text = vp.getValue("color");
            }

            if (vp.getValue("text") != "")
            {
                val = vp.getValue("text");
            }

            if (vp.getValue("x") != "")
            {
                x = float.Parse(vp.getValue("x"));
            }

            if (vp.getValue("y") != "")
            {
                y = float.Parse(vp.getValue("y"));
            }

            if (vp.getValue("align") != "")
            {
                align = vp.getValue("align");
            }

            if (vp.getValue("rotate") == "yes")
            {
                rotate = true;
            }


            // Style letters combine as flags: "b" bold, "i" italic, "s" strikeout, "u" underline,
            // "h" white-on-black highlight plus bold, "H" a tighter highlight box; "bu" gives bold
            // and underline.
            FontStyle faceFont = FontStyle.Regular;

            if ((faces.IndexOf("b") > -1))
            {
                faceFont = faceFont | FontStyle.Bold;
            }

            if ((faces.IndexOf("i") > -1))
            {
                faceFont = faceFont | FontStyle.Italic;
            }

            if ((faces.IndexOf("s") > -1))
            {
                faceFont = faceFont | FontStyle.Strikeout;
            }

            if ((faces.IndexOf("u") > -1))
            {
                faceFont = faceFont | FontStyle.Underline;
            }

            if ((faces.IndexOf("h") > -1))
            {
                highlight = true;
                faceFont = faceFont | FontStyle.Bold;
            }

            if ((faces.IndexOf("H") > -1))
            {
                highlight_dot = true;
            }

            Font drawFont = new Font(fontname, size, faceFont);
            
            SolidBrush drawBrush = null;

            // Only black, gray, blue, red and green are matched here; highlight then replaces the
            // chosen colour with white.
            if (color_text == "black")
            {
                drawBrush = new SolidBrush(Color.Black);
            }

            if (color_text == "gray")
            {
                drawBrush = new SolidBrush(Color.Gray);
            }

            if (color_text == "blue")
            {
                drawBrush = new SolidBrush(Color.Blue);
            }

            if (color_text == "red")
            {
                drawBrush = new SolidBrush(Color.Red);
            }

            if (color_text == "green")
            {
                drawBrush = new SolidBrush(Color.Green);
            }

            if (highlight)
            {
                drawBrush = new SolidBrush(Color.White);
            }



            // Width and height of the usable area are swapped in landscape, so text wraps across
            // the long edge.
            float tw = width;
            float th = height;

            if (layout == "landscape")
            {
                tw = height;
                th = width;
            }

            
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;

            // Example with width 280, x 10, margin_left 5, margin_right 8: center gives a
            // rectangle from 10 of width 260, right gives one from 0 of width 262 with text ending
            // at 262, and left gives one from 15 of width 265.
            if (align == "center")
            {
                tw = tw - x;
                sf.Alignment = StringAlignment.Center;
            }
            else if (align == "right")
            {
                tw = tw - x - margin_right;
                x = 0;
                sf.Alignment = StringAlignment.Far;
            } else {
                x = x + margin_left;
            }

            // The rectangle's height is the full page height, so long text wraps down within tw -
            // x.
            RectangleF tfs = new RectangleF(x, y, tw - x, th);

           

            if (highlight)
            {
                // getTextSize reads style as a whole word, so a letter code such as "bh" is
                // measured with the regular face.
                SizeF sft = getTextSize(vp);

                double vcount = 1;
                if (tw > 0)
                {
                    // Estimates the wrapped line count as text width over tw, rounded up; text 400
                    // wide in tw 262 gives 2 lines, and a 14-high line then yields a box 14 × 2 ×
                    // 0.9 = 25.2 high.
                    vcount = Math.Ceiling(Convert.ToDouble(sft.Width) / Convert.ToDouble(tw));
                }

                float th2 = Convert.ToSingle(sft.Height * vcount * 0.9);


                float tw2 = tw;
                float tx2 = margin_left;
                
                // "H" only matters together with "h"; it narrows the box to the measured text
                // width plus margin_left and positions it for the alignment instead of spanning tw
                // from margin_left.
                if (highlight_dot)
                {
                    tw2 = Convert.ToSingle(sft.Width + margin_left + 0.2);

                    if (align == "center") 
                    {
                        tx2 = Convert.ToSingle((tw - sft.Width) / 2 - 0.1);
                    }
                    else if (align == "right")
                    {
                        tx2 = Convert.ToSingle(tw - sft.Width - 0.1);
                    }
                    else
                    {
                        tx2 = Convert.ToSingle(tx2 - 0.1);
                    }
                }

                RectangleF highlightBox = new RectangleF(tx2, y, tw2, th2);
                // Filled before the string is drawn so the white text lands on top of the black
                // box.
                g.FillRectangle(Brushes.Black, highlightBox);
            }

            // Rotated text is drawn into its own bitmap tw wide and one measured line high at 0.8
            // of the font size, turned 180 degrees, then placed at x, y.
            if (rotate) {
                SizeF sft = getTextSize(vp);
                
                float dw = tw;
                float dh = sft.Height;

                Bitmap myBitmapRotate = new Bitmap((int)dw, (int)dh);

                // The full-size font is disposed before being replaced so only the reduced font
                // stays live, and it is disposed at the end.
                drawFont.Dispose();
                drawFont = new Font(fontname, Convert.ToSingle(size * 0.8), faceFont);

                Graphics bg = Graphics.FromImage(myBitmapRotate);
                bg.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                RectangleF text_area = new RectangleF(0, 0, dw, dh);
                bg.DrawString(val, drawFont, drawBrush, text_area, sf);

                myBitmapRotate.RotateFlip(RotateFlipType.Rotate180FlipNone);

                g.DrawImage(myBitmapRotate, x, y, dw, dh);

                bg.Dispose();
                myBitmapRotate.Dispose();
            } else {
                g.DrawString(val, drawFont, drawBrush, tfs, sf);
            }
            drawFont.Dispose();
            drawBrush.Dispose();
        }

        /// <summary>
        /// Measures a raw command string the same way renderText would be measured, returning only
        /// the width; getTextHeight below returns the height.
        /// </summary>
        public float getTextWidth(string values)
        {
            ValueProcessor vp = new ValueProcessor();
            vp.parseString(values);

            SizeF sf = getTextSize(vp);
            
            return sf.Width;
        }


        public float getTextHeight(string values)
        {
            ValueProcessor vp = new ValueProcessor();
            vp.parseString(values);

            SizeF sf = getTextSize(vp);

            return sf.Height;
        }

        /// <summary>
        /// Measures the text key with the font named by size, name and style, using the printer's
        /// measurement graphics, so results are in that graphics' units.
        /// </summary>
        public SizeF getTextSize(ValueProcessor vp)
        {
            float size = 8;
            string fontname = "Arial";
            string text_style = "regular";
            string val = "";

            if (vp.getValue("size") != "")
            {
                size = float.Parse(vp.getValue("size"));
            }

            if (vp.getValue("name") != "")
            {
                fontname = vp.getValue("name");
            }

            if (vp.getValue("style") != "")
            {
                text_style = vp.getValue("style");
            }

            if (vp.getValue("text") != "")
            {
                val = vp.getValue("text");
            }

            FontStyle fs = FontStyle.Regular;

            // Unlike renderText's letter codes, style here must be exactly one of these words;
            // anything else measures as regular.
            if (text_style == "regular")
            {
                fs = FontStyle.Regular;
            }

            if (text_style == "bold")
            {
                fs = FontStyle.Bold;
            }

            if (text_style == "italic")
            {
                fs = FontStyle.Italic;
            }

            if (text_style == "strikeout")
            {
                fs = FontStyle.Strikeout;
            }

            if (text_style == "underline")
            {
                fs = FontStyle.Underline;
            }

            Font drawFont = new Font(fontname, size, fs);
            // Created once from the current printer settings; changing the printer afterwards does
            // not refresh it.
            if (myDocumentGraphics == null)
            {
                myDocumentGraphics = myDocument.PrinterSettings.CreateMeasurementGraphics();
            }

            SizeF mySize = myDocumentGraphics.MeasureString (val, drawFont);

            return mySize;
        }


        /// <summary>
        /// Measures Text with TextRenderer by measuring Text + "." and subtracting the width of "."
        /// alone, so trailing spaces in Text stay counted; if "." is 3 wide and "ab." is 15, the
        /// result is 12 wide with the height of "ab.".
        /// </summary>
        public System.Drawing.Size MeasureText(string Text, System.Drawing.Font Font)
        {
            const System.Windows.Forms.TextFormatFlags flags = 
                    System.Windows.Forms.TextFormatFlags.NoPrefix | 
                System.Windows.Forms.TextFormatFlags.NoPadding;

            System.Drawing.Size PropSize = new System.Drawing.Size(int.MaxValue, int.MaxValue);
            System.Drawing.Size MinSize = System.Windows.Forms.TextRenderer.MeasureText(".", Font, PropSize, flags);
            System.Drawing.Size NewSize = System.Windows.Forms.TextRenderer.MeasureText(Text + ".", 

                Font, PropSize, flags);



            System.Drawing.Size textSize = new System.Drawing.Size(

                NewSize.Width - MinSize.Width, NewSize.Height);

            return textSize;
        }

        /// <summary>
        /// Encodes the value key as a barcode image of the chosen symbology and draws it at x plus
        /// margin_left, y.
        /// </summary>
        public void renderBarcode(Graphics g, ValueProcessor vp)
        {
            int barHeight=1;
            int barWidth=1;


            float rotate=1;
            string btype = "CODE 128";
            string val = "";
            float x = 0;
            float y = 0;
            string align="center";
            TYPE bType = TYPE.CODE128;
            // The human-readable label is off unless hri has any non-empty value; hpos then picks
            // its place and an unmatched hpos keeps bottom centre.
            bool barLabel = false;

            LabelPositions labelPos = LabelPositions.BOTTOMCENTER;

            if (vp.getValue("btype") != "")
            {
                btype = vp.getValue("btype");
            }

            if (vp.getValue("value") != "")
            {
                val = vp.getValue("value");
            }


            if (vp.getValue("h") != "")
            {
                barHeight = int.Parse(vp.getValue("h"));
            }

            if (vp.getValue("w") != "")
            {
                barWidth = int.Parse(vp.getValue("w"));
            }

            if (vp.getValue("rotate") != "")
            {
                rotate = float.Parse(vp.getValue("rotate"));
            }

            if (vp.getValue("x") != "")
            {
                x = float.Parse(vp.getValue("x"));
            }

            if (vp.getValue("y") != "")
            {
                y = float.Parse(vp.getValue("y"));
            }

            if (vp.getValue("align") != "")
            {
                align = vp.getValue("align");
            }

            if (vp.getValue("hri") != "")
            {
                barLabel = true;

                if (vp.getValue("hpos") == "Above Center")
                {
                    labelPos = LabelPositions.TOPCENTER;
                }
                else if (vp.getValue("hpos") == "Above Left")
                {
                    labelPos = LabelPositions.TOPLEFT;
                } 
                else if (vp.getValue("hpos") == "Above Right")
                {
                    labelPos = LabelPositions.TOPRIGHT;
                }
                else if (vp.getValue("hpos") == "Under Center")
                {
                    labelPos = LabelPositions.BOTTOMCENTER;
                }
                else if (vp.getValue("hpos") == "Under Left")
                {
                    labelPos = LabelPositions.BOTTOMLEFT;
                }
                else if (vp.getValue("hpos") == "Under Right")
                {
                    labelPos = LabelPositions.BOTTOMRIGHT;
                }
            }

            // An unrecognised btype leaves the default CODE128.
            if (btype == "CODE 128")
            {
                bType = TYPE.CODE128;
            }
            else if (btype == "CODE 11")
            {
                bType = TYPE.CODE11;
            }
            else if (btype == "CODE 39")
            {
                bType = TYPE.CODE39;
            }
            else if (btype == "CODE 93")
            {
                bType = TYPE.CODE93;
            }
            else if (btype == "EAN 8")
            {
                bType = TYPE.EAN8;
            }
            else if (btype == "EAN 13")
            {
                bType = TYPE.EAN13;
            }
            else if (btype == "UPC-A")
            {
                bType = TYPE.UPCA;
            }
            else if (btype == "UPC-E")
            {
                bType = TYPE.UPCE;
            }
            else if (btype == "JAN 13")
            {
                bType = TYPE.JAN13;
            }
            else if (btype == "MSI")
            {
                bType = TYPE.MSI_2Mod10;
            }
            else if (btype == "ISBN")
            {
                bType = TYPE.ISBN;
            }
            else if (btype == "S2OF5")
            {
                bType = TYPE.Standard2of5;
            }
            else if (btype == "I2OF5")
            {
                bType = TYPE.Interleaved2of5;
            } 
            else if (btype == "POSTNET")
            {
                bType = TYPE.PostNet;
            }

            myBarcode.LabelPosition = labelPos;
            myBarcode.IncludeLabel = barLabel;

            // An unmatched align leaves the shared encoder's alignment as the previous barcode set
            // it.
            if (align == "center")
            {
                myBarcode.Alignment = AlignmentPositions.CENTER;
            }
            else if (align == "left")
            {
                myBarcode.Alignment = AlignmentPositions.LEFT;
            }
            else if (align == "right")
            {
                myBarcode.Alignment = AlignmentPositions.RIGHT;
            }

            // Bar width and height are doubled and divided by rotate; w 200 with rotate 1 gives
            // 400, with rotate 2 gives 200. A rotate of 0 makes the value infinite,
            // Convert.ToInt16 throws, and the caller's catch skips this barcode.
            int myBarWidth = Convert.ToInt16(barWidth*2/ rotate);
            int myBarHeight = Convert.ToInt16(barHeight*2/ rotate);

            // The image resolution is scaled by the same factor: rotate 2 gives 203 / 2 = 101.5,
            // which Convert.ToInt16 rounds to 102, so a larger rotate draws the image larger on
            // the page.
            float res = Convert.ToInt16(203 / rotate);

            Image myEncodedImage = myBarcode.Encode(bType, val,myBarWidth,myBarHeight);
            Bitmap myBarcodeImage = new Bitmap(myEncodedImage);
            myBarcodeImage.SetResolution(res, res); // resolution
            
            g.DrawImage (myBarcodeImage, x + margin_left, y);
            myBarcodeImage.Dispose();
            myEncodedImage.Dispose();
        }

        /// <summary>
        /// Encodes the value key as a QR code in byte mode with the given version, module size and
        /// error level, then either centres it through ImageTool or shifts it right by margin_left.
        /// </summary>
        public void renderQRCode(Graphics g, ValueProcessor vp)
        {
            int moduleSize = 2;
            int qrVersion = 7;
            string qr_ErrorLevel = "M";
            string val = "";
            string align = "left";

            float x = 0;
            float y = 0;

            if (vp.getValue("size") != "")
            {
                moduleSize = int.Parse(vp.getValue("size"));
            }

            if (vp.getValue("version") != "")
            {
                qrVersion = int.Parse(vp.getValue("version"));
            }

            if (vp.getValue("errorcorrection") != "")
            {
                qr_ErrorLevel = vp.getValue("errorcorrection");
            }

            if (vp.getValue("value") != "")
            {
                val = vp.getValue("value");
            }

            if (vp.getValue("align") != "")
            {
                align = vp.getValue("align");
            }


            if (vp.getValue("x") != "")
            {
                x = float.Parse(vp.getValue("x"));
            }

            if (vp.getValue("y") != "")
            {
                y = float.Parse(vp.getValue("y"));
            }

            if (myQRCodeEncoder == null)
            {
                myQRCodeEncoder = new QRCodeEncoder();
            }

            myQRCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE; 
            myQRCodeEncoder.QRCodeVersion = qrVersion;

            // Only L, M, Q and H are matched; any other letter keeps the encoder's previous
            // setting.
            if (qr_ErrorLevel == "L")
            {
                myQRCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.L;
            } else if (qr_ErrorLevel == "M") {
                myQRCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
            } else if (qr_ErrorLevel == "Q") {
                myQRCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.Q;
            } else if (qr_ErrorLevel == "H") {
                myQRCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.H;
            }  

            myQRCodeEncoder.QRCodeScale = moduleSize;

            // Copies the encoder's bitmap so the copy can replace or outlive the original, which
            // is released at once.
            Bitmap myEncodedImage = myQRCodeEncoder.Encode(val);
            Bitmap myQRCodeImage = new Bitmap (myEncodedImage);
            myEncodedImage.Dispose();

            if (align == "center")
            {
                // The centring width is the paper width, or the height in landscape, matching
                // renderText.
                int posw = width;

                if (layout == "landscape")
                {
                    posw = height;
                }
                
                Bitmap myUncenteredImage = myQRCodeImage;
                // The returned image replaces the uncentred one, which is disposed here; x is
                // still added when drawing, and no margin is applied on this path.
                myQRCodeImage  = ImageTool.centerImage(myUncenteredImage, posw);
                myUncenteredImage.Dispose();
            } else
            {
                x = x + margin_left;
            }

            // A null result from centring skips drawing.
            if (myQRCodeImage != null)
            {
                g.DrawImage(myQRCodeImage, x, y);
                myQRCodeImage.Dispose();
            }
        }

        /// <summary>
        /// Draws an image supplied as Base64 in the value key at x, y with no margin; any decoding
        /// or image error is swallowed here, so nothing is drawn.
        /// </summary>
        public void renderBitmap(Graphics g, ValueProcessor vp)
        {
            try
            {
                string val = vp.getValue("value");

                float x = 0;
                float y = 0;
               

                if (vp.getValue("x") != "")
                {
                    x = float.Parse(vp.getValue("x"));
                }

                if (vp.getValue("y") != "")
                {
                    y = float.Parse(vp.getValue("y"));
                }

                byte[] rData = Convert.FromBase64String(val);

                System.IO.MemoryStream ms = new System.IO.MemoryStream(rData, 0, rData.Length);
                ms.Write(rData, 0, rData.Length);

                // The bitmap is built from the stream holding the decoded bytes.
                Bitmap myBitmapLogo = new Bitmap(ms, true);

                if (myBitmapLogo != null)
                {
                    g.DrawImage(myBitmapLogo, x, y);
                }
                myBitmapLogo.Dispose();
                ms.Dispose();
            }
            catch (Exception)
            {
            }
        }

       
        /// <summary>
        /// Draws one straight line between (ax, ay) and (tx, ty), pulling the start right by
        /// margin_left and the end left by margin_right.
        /// </summary>
        public void renderLine(Graphics g, ValueProcessor vp)
        {
            int ax = 1;
            int tx = 1;
            int ay = 1;
            int ty = 1;
            int thick = 1;
            string color = "black";

            if (vp.getValue("ax") != "")
            {
                // Coordinates are parsed as floats and truncated toward zero, so "12.7" becomes
                // 12.
                ax = (int) float.Parse(vp.getValue("ax"));
            }

            if (vp.getValue("tx") != "")
            {
                tx = (int) float.Parse(vp.getValue("tx"));
            }

            if (vp.getValue("ay") != "")
            {
                ay = (int) float.Parse(vp.getValue("ay"));
            }

            if (vp.getValue("ty") != "")
            {
                ty = (int) float.Parse(vp.getValue("ty"));
            }

            if (vp.getValue("thick") != "")
            {
                thick = (int) float.Parse(vp.getValue("thick"));
            }

            if (vp.getValue("color") != "")
            {
                color = vp.getValue("color");
            }

            // The pen is always black; the color key only chooses the dash pattern below.
            Pen newLine = new Pen(Color.Black, thick);
            
            Point from = new Point(ax+margin_left, ay);
            Point to = new Point(tx - margin_right, ty);

            // "dotted" gives dots, "dotdash" dash-dot-dot, "dashdot2" dash-dot and "dashdot" plain
            // dashes; any other value leaves a solid line.
            if (color == "dotted")
            {
                newLine.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            }
            else if (color == "dotdash")
            {
                newLine.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
            }
            else if (color == "dashdot2")
            {
                newLine.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            }
            else if (color == "dashdot")
            {
                newLine.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            }



            g.DrawLine(newLine, from, to);
            newLine.Dispose();
        }

        public void renderImage(Graphics g, ValueProcessor vp)
        {

        }




        #endregion

	}

}
