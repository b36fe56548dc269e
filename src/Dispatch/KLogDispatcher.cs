/*
 * Implements IDispatcher by only logging each call. GetParam returns an empty string, so
 * PdfConvertor.StartTask stops at once with ERROR_PARAM_INVALID, while both send methods report
 * success.
 */
using Image2Pdf.Src.Log;
using System.Collections;

namespace Image2Pdf.Src.Dispatch
{
    class KLogDispatcher: IDispatcher
    {
        public KLogDispatcher()
        {

        }
        public string GetParam(int nTaskId)
        {
            KLog.WriteLog("GetParam:" + nTaskId);
            return "";
        }

        public bool SendProgress(int nTaskId, int nProgress)
        {
            KLog.WriteLog("SendProgress:" + nTaskId);

            return true;
        }

        public bool SendResult(int nTaskId, int nResult, ArrayList destFiles)
        {
            KLog.WriteLog("SendResult:" + nTaskId);
            return true;
        }
    }
}
