/*
 * Prints image files named on the command line, one per page, through a Windows Forms print
 * dialog. Main keeps only paths that exist and, if any remain, PrintImages shows the dialog and
 * starts the job. PrintDocument then raises PrintPage once per page, and the shared
 * currentImageIndex decides which file each page draws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace ImagePrinterConsoleApp
{
    class Program
    {
        static List<string> imageFiles = new List<string>();
        /// <summary>
        /// Index of the next file to draw; reset to zero before each job and advanced once per
        /// printed page.
        /// </summary>
        static int currentImageIndex;

        /// <summary>
        /// Windows Forms dialogs such as PrintDialog need a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("请提供图片文件路径。");
                return;
            }

            foreach (string arg in args)
            {
                if (File.Exists(arg))
                {
                    imageFiles.Add(arg);
                }
                else
                {
                    Console.WriteLine($"文件不存在: {arg}");
                }
            }

            if (imageFiles.Count > 0)
            {
                PrintImages();
            }
            else
            {
                Console.WriteLine("没有有效的图片文件。");
            }
        }

        static void PrintImages()
        {
            PrintDocument printDocument = new PrintDocument();
            printDocument.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);

            currentImageIndex = 0;

            // Setting duplex before the dialog shows it as the preset, which the user can still
            // change.
            printDocument.PrinterSettings.Duplex = Duplex.Vertical;

            PrintDialog printDialog = new PrintDialog
            {
                Document = printDocument
            };

            // Cancelling the dialog prints nothing.
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                printDocument.Print();
            }
        }

        static void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (currentImageIndex < imageFiles.Count)
            {
                string imagePath = imageFiles[currentImageIndex];
                using (Image image = Image.FromFile(imagePath))
                {
                    RectangleF printableArea = e.PageSettings.PrintableArea;
                    // Mono leaves PrintableArea empty (it has no hard margins): use the whole page.
                    if (printableArea.IsEmpty)
                    {
                        printableArea = e.PageBounds;
                    }

                    // Ceiling rounds each edge up to whole units, so fractional margins never
                    // extend beyond the printable area.
                    Rectangle pageBounds = new Rectangle(
                        (int)Math.Ceiling(printableArea.X),
                        (int)Math.Ceiling(printableArea.Y),
                        (int)Math.Ceiling(printableArea.Width),
                        (int)Math.Ceiling(printableArea.Height)
                    );

                    float scaleX = (float)pageBounds.Width / image.Width;
                    float scaleY = (float)pageBounds.Height / image.Height;
                    // The smaller ratio fits both dimensions and keeps the aspect ratio, e.g. a
                    // 1600x1200 image in an 800x1100 area gives scales 0.5 and about 0.917, so it
                    // is drawn at 800x600.
                    float scale = Math.Min(scaleX, scaleY);

                    int newWidth = (int)(image.Width * scale);
                    int newHeight = (int)(image.Height * scale);

                    int manualOffsetX = 19;

                    // The image is centred horizontally, then shifted left by manualOffsetX, and
                    // top-aligned, e.g. (800-600)/2 = 100, minus 19 gives X+81.
                    int x = pageBounds.X + (pageBounds.Width - newWidth) / 2 - manualOffsetX;
                    int y = pageBounds.Y;

                    e.Graphics.DrawImage(image, x, y, newWidth, newHeight);
                }

                currentImageIndex++;
                // Setting HasMorePages to true makes PrintDocument raise PrintPage again for the
                // next file.
                e.HasMorePages = currentImageIndex < imageFiles.Count;
            }
            else
            {
                e.HasMorePages = false;
            }
        }
    }
}
