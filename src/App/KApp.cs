/*
 * Runs the converter process for one task. Run rejects an empty argument list and turns any
 * exception from PublishMain into ProgramException. PublishMain parses -task:<id> and
 * -server:<name> and gives the task ID to the logger. It then connects a KPipeDispatcher to the
 * named server and lets PdfConvertor fetch parameters, convert and report through it. Uninitialize
 * runs after parse or connect failures as well as after a task.
 */
using Image2Pdf.Src.convertor;
using Image2Pdf.Src.Dispatch;
using Image2Pdf.Src.Log;
using System;
using System.Text;
using System.Windows;

namespace Image2Pdf.App
{
    /// <summary>
    /// Run returns these as exit codes: Ok 0, ArgsError 1, PipeError 2, ProgramException 3.
    /// </summary>
    enum ProgramReturnType
    {
        Ok,
        ArgsError,
        PipeError,
        ProgramException
    };
    class KApp
    {
        public int m_nTaskID = 0;
        public string m_strServerName = "";

        public KApp()
        {


        }

        public int Run(string[] args)
        {
            if (args.Length < 1)
            {
                return (int)ProgramReturnType.ArgsError;
            }

            int rv = (int)ProgramReturnType.Ok;
            try
            {
                rv = PublishMain(args);
            }
            catch (Exception e)
            {
                Src.Log.KLog.WriteLog("PublishMain exception: " + e.Message);
                rv = (int)ProgramReturnType.ProgramException;
            }

            return rv;
        }

        protected void TestMain(string[] args)
        {
            PdfConvertor convertor = new PdfConvertor();

            Size sizePaper = new Size(0, 0);
            Point pt = new Point(5, 10);
            convertor.Convert(new string[] { @"c:\image\1.jpg", @"c:\image\7.jpg" }, @"c:\image",
                PdfConvertor.ConvertType.AllInOne, sizePaper, pt);
        }

        public bool ParseCmdLine(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                // Each argument is split on ':' and only two-part tokens count. So "-task:42" sets
                // the ID to 42, while "-server:a:b" is ignored. A non-numeric task value makes
                // int.Parse throw, which Run reports as ProgramException.
                string[] tokens = args[i].Split(':');
                if (tokens.Length == 2)
                {
                    if (tokens[0] == "-task")
                    {
                        m_nTaskID = int.Parse(tokens[1]);
                    }
                    else if (tokens[0] == "-server")
                    {
                        m_strServerName = tokens[1];
                    }
                }
            }
            // Both values are required, and a task ID of 0 means none was given.
            if (m_nTaskID == 0)
            {
                return false;
            }
            if (m_strServerName.Length == 0)
            {
                return false;
            }
            return true;
        }

        protected int PublishMain(string[] args)
        {
            int rv = (int)ProgramReturnType.Ok;

            KPipeDispatcher iDispatcher = new KPipeDispatcher();
            // If parsing fails, rv stays Ok, so a bad command line still exits with 0.
            if (ParseCmdLine(args))
            {
                // Set before the next log line so it goes to the file named after this task.
                Src.Log.KLog.m_nTaskID = m_nTaskID;
                if (!iDispatcher.Initialize(m_strServerName))
                {
                    rv = (int)ProgramReturnType.PipeError;
                }
                else
                {
                    // A negative task ID passes ParseCmdLine but skips conversion here, still
                    // returning Ok.
                    if (m_nTaskID > 0)
                    {
                        Src.Log.KLog.WriteLog("task_id:" + m_nTaskID);

                        PdfConvertor convertor = new PdfConvertor();
                        convertor.StartTask(m_nTaskID, iDispatcher);
                        ////客户端还活着就行，不在乎具体的返回执行状态
                         rv = (int)ProgramReturnType.Ok;
                    }
                }
            }

            // Also runs after parse or connect failures, so it may disconnect client ID 0.
            iDispatcher.Uninitialize();
            return rv;
        }

    }


}
