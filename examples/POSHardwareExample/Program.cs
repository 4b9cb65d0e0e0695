// Queues a receipt on WindowsPrinter, renders it to receipt.png, and sends a RemotePrinter job to
// the print station stand-in on 127.0.0.1:8086 (start it first: StandInServers.exe printstation).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using POSHardware;

public static class Program
{
    public static void Main()
    {
        WindowsPrinter printer = new WindowsPrinter();
        printer.init();
        printer.setDocumentName("Receipt");
        printer.setPaperSize(300, 400);
        printer.setMargin(10, 10, 0, 0);
        // Each command is a key=value&key=value string; text values are URL-escaped so spaces and
        // any '&' or '=' inside them survive the split.
        printer.addCommand("cmd=text&text=" + Uri.EscapeDataString("Coffee    3.50") + "&x=0&y=10&size=12&style=bold");
        printer.addCommand("cmd=line&ax=0&tx=280&ay=40&ty=40&thick=1");
        printer.addCommand("cmd=barcode&btype=" + Uri.EscapeDataString("CODE 128") + "&value=000123&x=0&y=50&w=100&h=30&hri=1");
        printer.addCommand("cmd=qrcode&value=" + Uri.EscapeDataString("receipt 000123") + "&x=0&y=150&size=3&align=center");
        // Same size as the 300 x 400 paper set above, so the rendered layout fits the bitmap.
        Bitmap page = new Bitmap(300, 400);
        using (Graphics g = Graphics.FromImage(page))
        {
            g.Clear(Color.White);
            // Draws the queued commands onto the bitmap's Graphics instead of a printer page.
            printer.renderBuffer(g, true);
        }
        page.Save("receipt.png", ImageFormat.Png);
        Console.WriteLine("rendered receipt.png");

        RemotePrinterJob job = new RemotePrinterJob("127.0.0.1");
        job.addData("Coffee    3.50\n");
        new RemotePrinter().addJob(job);
        // Main ends right after this, so the pause keeps the process running for two seconds after
        // addJob returns.
        Thread.Sleep(2000);
        Console.WriteLine("job sent to 127.0.0.1:8086");
    }
}
