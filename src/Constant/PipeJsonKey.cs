/*
 * Key and command strings for the JSON sent over the pipe. Every request carries cmd and task_id.
 * The get_params reply supplies the conversion settings, and progress and result requests add
 * their own fields.
 */
namespace Image2Pdf.Src.Constant
{
    class PipeJsonKey
    {
        public const string CMD = "cmd";
        public const string TASK_ID = "task_id";

     //==================================================================  
        public const string CMD_GET_PARAM = "get_params";
        public const string SRC_FILES = "src_files";
        public const string PAPER_WIDTH = "paper_width";
        public const string PAPER_HEIGHT = "paper_height";
        public const string MARGIN_X = "margin_x";
        public const string MARGIN_Y = "margin_y";
        public const string DEST_DIR = "dest_dir";
        public const string CONVERT_TYPE = "convert_type";

     //==================================================================  
        public const string CMD_SEND_PROGRESS = "progress";
        public const string PROGRESS = "progress";

     //==================================================================  
        public const string CMD_SEND_RESULT = "result";
        public const string ERROR_CODE = "error_code";
        public const string DEST_FILES = "dest_files";
    }
}
