/*
 * Turns a wanted output path into one naming no existing file, adding a counter before the
 * extension when needed.
 */
using System.IO;

namespace Image2Pdf.Src.Utils
{
    class PathUtil
    {
        /// <summary>
        /// Returns "" when the directory doesn't exist or numbers 1 to 1999 are all taken; OneToOne
        /// conversion skips a file on an empty result.
        /// </summary>
        static public string PathToWritablePath(string path)
        {
            string strRealPath = "";

            string dir = Path.GetDirectoryName(path);
            string name = Path.GetFileNameWithoutExtension(path);
            string ext = Path.GetExtension(path);
            if (dir.Length < 0 || name.Length < 0 || ext.Length < 0)
            {
                return "";
            }

            if (!Directory.Exists(dir))
            {
                return strRealPath;
            }

            if (File.Exists(path))
            {
                // If out/a.pdf exists, out/a(1).pdf is tried, then out/a(2).pdf, joined with '/',
                // and the first free name is used.
                for (int i = 1; i < 2000; i++)
                {
                    string strTmp = dir + Path.AltDirectorySeparatorChar + name + "(" + i + ")" + ext;
                    if (!File.Exists(strTmp))
                    {
                        strRealPath = strTmp;
                        break;
                    }
                }
            }
            else
            {
                strRealPath = path;
            }

            return strRealPath;
        }
    }
}
