/*
 * Integer codes sent with each task result: 0 for success, small negatives for bad input or paths,
 * and -1001 for a failed conversion.
 */
namespace Image2Pdf.Src.Constant
{
    class ErrorCode
    {
        public const int SUCCESS = 0;
        public const int ERROR_PARAM_INVALID = -1;
        public const int ERROR_DEST_DIR_INVALID = -2;
        public const int ERROR_SRC_FILE_NOEXIST = -3;

        public const int ERROR_CONVERT_FAILED = -1001;
    }
}
