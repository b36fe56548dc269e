/*
 * Fits content inside a rectangle shrunk by edge margins, keeping its aspect ratio and centering
 * it. PdfConvertor places each image on its page this way.
 */
using System.Windows;

namespace Image2Pdf.Src.Utils
{
    class KSizeUtil
    {
        static public Rect GetZoomRect(Rect rcWin, Rect rcNeedZoom, int nEdgeX = 0, int nEdgeY = 0, bool canLarge = true)
        {
            Rect rcAvailable = rcWin;
            rcAvailable.Inflate(-1 * nEdgeX, -1 * nEdgeY);

            double dblWRatio = rcAvailable.Width / rcNeedZoom.Width;
            double dblHRatio = rcAvailable.Height / rcNeedZoom.Height;

            // The smaller ratio wins. For a 600x800 page, a 1200x900 image and edges 5,10: the
            // area is 590x780, the ratios are 0.49 and 0.87, and the result is 590x442.5 at X 5, Y
            // 178 after truncation.
            double dblRatio = (dblWRatio > dblHRatio)?dblHRatio : dblWRatio;

            if (!canLarge)
            {
                dblRatio = dblRatio > 1 ? 1 : dblRatio;
            }

            double dblW = rcNeedZoom.Width * dblRatio;
            double dblH = rcNeedZoom.Height * dblRatio;
            int nX = (int)(rcWin.X + (rcWin.Width - dblW)/2);
            int nY = (int)(rcWin.Y + (rcWin.Height - dblH)/2);

            return new Rect(nX, nY,
                dblW, dblH);
        }
    }
}
