/*
 * Contract for fetching a task's parameter string and reporting its progress and result files.
 */
using System.Collections;

namespace Image2Pdf.Src
{
    interface IDispatcher
    {
        string GetParam(int nTaskId);
        bool SendProgress(int nTaskId, int nProgress);
        bool SendResult(int nTaskId, int nErrorCode, ArrayList destFiles);
    }
}
