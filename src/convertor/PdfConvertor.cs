/*
 * Runs one conversion task. StartTask asks the dispatcher for JSON parameters, validates them and
 * calls Convert, which either merges all images into one PDF or writes one PDF per image.
 * ConvertToPdf draws each image on its own page with PDFsharp. Shared counters, the last error
 * code and the list of saved names feed the progress and the single final result sent through the
 * dispatcher.
 */
using Image2Pdf.Src.Constant;
using Image2Pdf.Src.Log;
using Image2Pdf.Src.Utils;
using Newtonsoft.Json.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections;
using System.IO;
using System.Windows;

namespace Image2Pdf.Src.convertor
{
    class PdfConvertor
    {
        public enum ConvertType
        {
            AllInOne,
            OneToOne
        }

        protected int m_nTaskID = 0;
        protected IDispatcher m_iDispatcher = null;
        protected int m_nDoneCount = 0;
        protected int m_nProgress = 0;
        /// <summary>
        /// Keeps the last error seen across all files. Convert doesn't reset it, so one missing
        /// file marks the whole result even when PDFs were written.
        /// </summary>
        protected int m_nErrorCode = 0;
        /// <summary>
        /// Starts at 1 so SendProgress divides by a nonzero count even when Convert runs without
        /// StartTask.
        /// </summary>
        protected int m_nTotalCount = 1;
        /// <summary>
        /// Names without directory of PDFs saved in this run; sent with every result.
        /// </summary>
        protected ArrayList m_arrDestFiles = new ArrayList();
        protected ArrayList m_arrFailedPath = new ArrayList();
        public PdfConvertor()
        {

        }

        public void StartTask(int nTaskID, IDispatcher dispatcher)
        {
            m_nTaskID = nTaskID;
            m_iDispatcher = dispatcher;

            string strParam = m_iDispatcher.GetParam(m_nTaskID);
            // An empty reply, as from KLogDispatcher, ends the task with ERROR_PARAM_INVALID.
            if (strParam.Length <= 0)
            {
                sendFailed(ErrorCode.ERROR_PARAM_INVALID);
                return;
            }

            JObject jParams = Newtonsoft.Json.Linq.JObject.Parse(strParam);
            string[] strSrcFiles = jParams[PipeJsonKey.SRC_FILES].ToObject<string[]>();
            Size sizePaper = new Size(0, 0);
            sizePaper.Width = jParams.Value<int>(PipeJsonKey.PAPER_WIDTH);
            sizePaper.Height = jParams.Value<int>(PipeJsonKey.PAPER_HEIGHT);
           
            Point ptMargin = new Point(0, 0);
            ptMargin.X = jParams.Value<int>(PipeJsonKey.MARGIN_X);
            ptMargin.Y = jParams.Value<int>(PipeJsonKey.MARGIN_Y);
            string strDestDir = jParams.Value<string>(PipeJsonKey.DEST_DIR);
            int nConvertType = jParams.Value<int>(PipeJsonKey.CONVERT_TYPE);

            // An empty source list or a type other than 0 or 1 fails first. Next the total count
            // is set, and then a missing destination folder gives ERROR_DEST_DIR_INVALID.
            if (strSrcFiles.Length == 0 || !isValidType(nConvertType/*0 or 1*/))
            {
                sendFailed(ErrorCode.ERROR_PARAM_INVALID);
                return;
            }

            m_nTotalCount = strSrcFiles.Length;

            if (!Directory.Exists(strDestDir))
            {
                sendFailed(ErrorCode.ERROR_DEST_DIR_INVALID);
                return;
            }

            Convert(strSrcFiles, strDestDir, (PdfConvertor.ConvertType)nConvertType, sizePaper, ptMargin);
        }
        protected bool isValidType(int convertType) {
            if (convertType == (int)PdfConvertor.ConvertType.AllInOne ||
               convertType == (int)PdfConvertor.ConvertType.OneToOne) {
                return true;
            }
            return false;
        }
        public void Convert(string[] srcFiles, string destDir, ConvertType type, Size sizePaper, Point ptMargin)
        {
            m_nProgress = 0;
            m_nDoneCount = 0;
            m_arrDestFiles.Clear();

            // One image names the PDF after its source, and several images use a fixed default
            // name. PathUtil then adds a counter if the name is taken.
            if (type == ConvertType.AllInOne)
            {
                string strDestPath, strRealDestPath;
                if (srcFiles.Length == 1)
                {
                    string strFileName = Path.GetFileNameWithoutExtension(srcFiles[0]);
                    strDestPath = destDir + Path.AltDirectorySeparatorChar + strFileName + ".pdf";
                } else {
                    strDestPath = destDir + Path.AltDirectorySeparatorChar + "图片转文档" + ".pdf";
                }
                strRealDestPath = PathUtil.PathToWritablePath(strDestPath);
                ConvertToPdf(srcFiles, strRealDestPath, sizePaper, ptMargin);
            }
            else if (type == ConvertType.OneToOne)
            {
                // Each image gets its own PDF named after it, and it is skipped when no free name
                // is found.
                for (int i = 0; i < srcFiles.Length; i++)
                {
                    string strFileName = Path.GetFileNameWithoutExtension(srcFiles[i]);
                    string strDestPath = PathUtil.PathToWritablePath(
                        destDir + Path.AltDirectorySeparatorChar + strFileName + ".pdf");

                    if (strDestPath.Length > 0)
                    {
                        ConvertToPdf(new string[] { srcFiles[i] }, strDestPath, sizePaper, ptMargin);
                    }
                }
            }
            SendResult();

        }

        protected bool ConvertToPdf(string[] srcFiles, string destFile, Size sizePaper, Point ptMargin)
        {
            int nSuccNum = 0;
            if (srcFiles.Length < 1)
            {
                return false;
            }
            PdfDocument document = new PdfDocument();

            for (int i = 0; i < srcFiles.Length; i++)
            {
                // A missing source still counts as done so progress can reach 100, but it adds no
                // page.
                if (!File.Exists(srcFiles[i]))
                {
                    m_nErrorCode = ErrorCode.ERROR_SRC_FILE_NOEXIST;
                    m_nDoneCount++;
                    continue;
                }
                try
                {
                    XImage image = XImage.FromFile(srcFiles[i]);
                    // Without a paper size, the page is the pixel size divided by 1.334 in points:
                    // a 1334x1000 image gives a 1000x749.6 page.
                    const double ZOOM = 1.334;
                    Size pageSize = sizePaper;

                    if (pageSize.Width == 0 || pageSize.Height == 0)
                    {
                        pageSize.Width = image.PixelWidth / ZOOM;
                        pageSize.Height = image.PixelHeight / ZOOM;
                    }

                    PdfPage page = new PdfPage();
                    page.Width = pageSize.Width;
                    page.Height = pageSize.Height;

                    document.Pages.Add(page);
                    XGraphics gfx = XGraphics.FromPdfPage(page);
                    Rect rcPdf = new Rect(0, 0, page.Width, page.Height);
                    Rect rcImage = new Rect(0, 0, image.PixelWidth, image.PixelHeight);
                    // Margins shrink both sides of each axis, and the image is scaled to fit,
                    // possibly enlarged, and centered.
                    Rect destRect = Image2Pdf.Src.Utils.KSizeUtil.GetZoomRect(rcPdf, rcImage, 
                        (int)ptMargin.X, (int)ptMargin.Y);

                    gfx.DrawImage(image, destRect.X, destRect.Y, destRect.Width, destRect.Height);
                    gfx.Dispose();
                    image.Dispose();
                    page.Close();
                    nSuccNum++;
                    m_nDoneCount++;
                    SendProgress();
                }
                catch (Exception)
                {
                    m_nErrorCode = ErrorCode.ERROR_CONVERT_FAILED;
                    m_nDoneCount++;
                }
            }
            // Covers files counted without a page, such as missing ones.
            SendProgress();
            // The PDF is saved, and its name recorded, only when at least one page was drawn.
            if (nSuccNum > 0)
            {
                document.Save(destFile);
                m_arrDestFiles.Add( Path.GetFileName(destFile));
            }
            document.Close();
            return nSuccNum > 0;
        }

        protected void SendProgress()
        {
            // The percentage is truncated, so 1 of 3 gives 33 and 2 of 3 gives 66. The cap at 100
            // matters when more files are handled than the total, as with the default of 1, and a
            // value is sent only when it changed.
            int nProgress = (int)((double)m_nDoneCount / m_nTotalCount * 100);
            
            nProgress = nProgress > 100 ? 100 : nProgress;

            if (m_nProgress != nProgress)
            {
                m_nProgress = nProgress;
                if (m_iDispatcher != null)
                {
                    m_iDispatcher.SendProgress(m_nTaskID, m_nProgress);
                }
            }

        }
        /// <summary>
        /// Used before Convert, so the destination list is still empty.
        /// </summary>
        protected void sendFailed(int nErrorCode)
        {
            if (m_iDispatcher != null)
            {
                m_iDispatcher.SendResult(m_nTaskID, nErrorCode, m_arrDestFiles);
            }
        }
        protected void SendResult()
        {
            // No error but no saved PDF, such as every OneToOne name being taken, is reported as
            // ERROR_CONVERT_FAILED.
            if (m_nErrorCode == ErrorCode.SUCCESS && m_arrDestFiles.Count == 0)
            {
                m_nErrorCode = ErrorCode.ERROR_CONVERT_FAILED;
            }

            if (m_iDispatcher != null)
            {
                m_iDispatcher.SendResult(m_nTaskID, m_nErrorCode, m_arrDestFiles);
            }
        }
    }
}
