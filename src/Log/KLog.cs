using System;
using System.Diagnostics;
using System.IO;

namespace Image2Pdf.Src.Log
{
    class KLog
    {
        static public int m_nTaskID = 0;
        static public StreamWriter m_swLogStream;
        public  const string FILE_NAME_LOG = "fastpic";

        static protected string GetLogPathByTaskID()
        {
            var exePath = System.Reflection.Assembly.GetEntryAssembly().Location;
            var logFile = Path.Combine(Path.GetDirectoryName(exePath), "fastpic_" + m_nTaskID + ".log");
            return logFile;
        }
        static protected string GetLogPath()
        {
            var exePath = System.Reflection.Assembly.GetEntryAssembly().Location;
            var logFile = Path.Combine(Path.GetDirectoryName(exePath), "fastpic.log");
            return logFile;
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
