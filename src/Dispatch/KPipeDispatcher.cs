/*
 * Passes task messages between PdfConvertor and a server through the native pipe.dll. Initialize
 * connects by server name and stores the client ID. Each request is a JSON object sent by Post,
 * which decodes the native NUL-terminated reply, and Uninitialize disconnects. Initialize must
 * succeed first, since every call uses the stored ID.
 */
using Image2Pdf.Src.Constant;
using Image2Pdf.Src.Log;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;

namespace Image2Pdf.Src.Dispatch
{
    class KPipeDispatcher : IDispatcher
    {
        /// <summary>
        /// 0 means not connected, and Uninitialize restores it.
        /// </summary>
        protected int m_nClientId = 0;

        public KPipeDispatcher()
        {

        }

        public bool Initialize(string strServerName)
        {
            StringBuilder sb = new StringBuilder(strServerName);
            m_nClientId = CltConnectServer(sb);
            KLog.WriteLog("CltConnectServer return:" + m_nClientId);

            // CltConnectServer signals failure with 0, which PublishMain reports as PipeError.
            if (m_nClientId == 0)
            {
                return false;
            }

            return true;
        }

        public bool Uninitialize()
        {
            CltDisConnect(m_nClientId);
            m_nClientId = 0;
            return true;
        }

        /// <summary>
        /// The loop counts bytes up to the NUL terminator of the returned native string. Those
        /// bytes are copied to a managed array and decoded as UTF-8, so an empty reply gives "".
        /// </summary>
        protected string Post(string strRawParam)
        {
            StringBuilder strParam = new StringBuilder(strRawParam);
            IntPtr strResult = CltComunicate(m_nClientId, strParam);
            int nLen = 0;
            while (Marshal.ReadByte( strResult, nLen) != 0)
            {
                nLen++;
            }
            byte[] arrRet = new byte[nLen];
            Marshal.Copy(strResult, arrRet, 0, arrRet.Length);
            return Encoding.UTF8.GetString(arrRet);
        }

        public string GetParam(int nTaskId)
        {
            Newtonsoft.Json.Linq.JObject request = new Newtonsoft.Json.Linq.JObject();

            request.Add(PipeJsonKey.CMD, PipeJsonKey.CMD_GET_PARAM);
            request.Add(PipeJsonKey.TASK_ID, nTaskId);

            // Returns the raw reply, which StartTask parses as the task's parameter JSON.
            return Post(request.ToString());
        }

        public bool SendProgress(int nTaskId, int nProgress)
        {
            Newtonsoft.Json.Linq.JObject request = new Newtonsoft.Json.Linq.JObject();

            request.Add(PipeJsonKey.TASK_ID, nTaskId);
            request.Add(PipeJsonKey.CMD, PipeJsonKey.CMD_SEND_PROGRESS);
            request.Add(PipeJsonKey.PROGRESS, nProgress);

            // True only when the server sent a non-empty reply.
            return Post(request.ToString()).Length > 0;
        }

        public bool SendResult(int nTaskId,int nErrorCode, ArrayList destFiles)
        {
            Newtonsoft.Json.Linq.JObject request = new Newtonsoft.Json.Linq.JObject();

            request.Add(PipeJsonKey.CMD, PipeJsonKey.CMD_SEND_RESULT);
            request.Add(PipeJsonKey.TASK_ID, nTaskId);
            request.Add(PipeJsonKey.ERROR_CODE, nErrorCode);

            Newtonsoft.Json.Linq.JArray jDestFiles = new Newtonsoft.Json.Linq.JArray();
            for(int i = 0; i < destFiles.Count; i++)
            {
                jDestFiles.Add(destFiles[i]);
            }
            request.Add(PipeJsonKey.DEST_FILES, jDestFiles);

            return Post(request.ToString()).Length > 0;
        }

        /// <summary>
        /// Ansi marshaling sends the text in the system code page, while replies are decoded as
        /// UTF-8 in Post.
        /// </summary>
        [DllImport("pipe.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int CltConnectServer(StringBuilder strName);

        [DllImport("pipe.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void CltDisConnect(int nClientID);

        [DllImport("pipe.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr CltComunicate(int nClientID, StringBuilder strParam);
    }
}
