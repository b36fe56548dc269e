/*
 * Creates the folders and sample images that the tests write into, and reads back the page sizes
 * of the PDFs the programs produce. NewFolder and Image set up the input, and PageSizes checks the
 * output through iTextSharp's PdfReader.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Tests
{
    // Images and folders for the tests, and the page sizes of the PDFs they get
    static class Files
    {
        public static string NewFolder()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call gets its own folder
            // under the temp path.
            string dir = Path.Combine(Path.GetTempPath(), "img2pdf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string Image(string path, int width, int height, ImageFormat format)
        {
            // Creating the parent first lets callers put images in sub-folders that don't exist
            // yet, such as "sub" under the input folder.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var bitmap = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    // A solid fill gives the bitmap pixels to encode in whatever format is
                    // requested.
                    g.Clear(Color.SteelBlue);
                }
                bitmap.Save(path, format);
            }
            return path;
        }

        public static List<SizeF> PageSizes(string pdf)
        {
            var reader = new iTextSharp.text.pdf.PdfReader(pdf);
            var sizes = new List<SizeF>();
            // PdfReader numbers pages from 1, so the loop runs up to NumberOfPages inclusive and
            // adds one size per page, in page order.
            for (int i = 1; i <= reader.NumberOfPages; i++)
            {
                var page = reader.GetPageSize(i);
                sizes.Add(new SizeF(page.Width, page.Height));
            }
            reader.Close();
            return sizes;
        }
    }
}
