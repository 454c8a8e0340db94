/*
 * Reads an ID and three C-strings from a TDR read buffer. Each string goes into a 512-byte array
 * that the constructor preallocates. load reads the ID and then the begin, action and end strings
 * in that order, returning the error of the first read that fails.
 */
namespace RESINFO
{
    public class MiniActionConfig : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public uint dwID;
        public byte[] szBeginEventScript;
        public byte[] szActionScript;
        public byte[] szEndEventScript;
        public MiniActionConfig()
        {
            // Each 512 must equal the length passed to the matching readCString call. Changing one
            // without the other makes the limit and the array size disagree.
            szBeginEventScript = new byte[512];
            szActionScript = new byte[512];
            szEndEventScript = new byte[512];
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
                            srcBuf.disableEndian();

                                                            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A version of 0, or one above 1, becomes 1 before any read.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref dwID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readCString(ref szBeginEventScript, 512);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // A failure on this second string leaves szBeginEventScript already filled and
            // szEndEventScript untouched.
            iRet = srcBuf.readCString(ref szActionScript, 512);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readCString(ref szEndEventScript, 512);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

                                    return iRet;
        }
    }
}
