/*
 * Appends timestamped lines to a per-task log beside the entry assembly, but only while a file
 * named fastpic.log exists there, so that file switches logging on. Each call opens, writes,
 * flushes and closes the file, and every exception is swallowed so logging never throws to
 * callers.
 */
using System;
using System.IO;

namespace Image2Pdf.Src.Log
{
    class KLog
    {
        /// <summary>
        /// Set by KApp after parsing; until then lines go to fastpic_0.log, and task 42 writes
        /// fastpic_42.log.
        /// </summary>
        static public int m_nTaskID = 0;
        static public StreamWriter m_swLogStream;
        public  const string FILE_NAME_LOG = "fastpic";

        static protected string GetLogPathByTaskID()
        {
            var exePath = System.Reflection.Assembly.GetEntryAssembly().Location;
            return Path.Combine(Path.GetDirectoryName(exePath), FILE_NAME_LOG + "_" + m_nTaskID + ".log");
        }
        static protected string GetLogPath()
        {
            var exePath = System.Reflection.Assembly.GetEntryAssembly().Location;
            return Path.Combine(Path.GetDirectoryName(exePath), FILE_NAME_LOG + ".log");
        }
        static public void WriteLog(string msg)
        {
            try
            {
                if (System.IO.File.Exists(GetLogPath()))
                {
                    m_swLogStream = File.AppendText(GetLogPathByTaskID());
                    m_swLogStream.Write(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  ");
                    m_swLogStream.WriteLine(msg);
                    m_swLogStream.Flush();
                    m_swLogStream.Close();
                    m_swLogStream.Dispose();
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
