/*
 * Reads one guide-stage record from a TDR read buffer. The record holds an ID, a one-byte flag,
 * three level IDs, a C-string kept in a 512-byte array, and a final unsigned value. The
 * constructor allocates the string array that load fills in place. load reads the fields in
 * declaration order and returns the first error it meets.
 */
namespace RESINFO
{
    public class GuideStageConfig : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public uint dwID;
        public byte bSkippable;
        public uint dwLevelID;
        public uint dwGuideLevelID;
        public uint dwLevelEndID;
        public byte[] szEmbedMiniScript;
        public uint dwIsCoexist;
        public GuideStageConfig()
        {
            // The 512 here must match the limit passed to readCString in load. The array must
            // exist before load runs, because it is passed by ref.
            szEmbedMiniScript = new byte[512];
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
            // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION, so with both constants
            // at 1 every call reads the version-1 layout.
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

            // bSkippable is a single byte read with readUInt8 between two 32-bit values, so its
            // width is part of the layout.
            iRet = srcBuf.readUInt8(ref bSkippable);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwLevelID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwGuideLevelID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwLevelEndID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readCString(ref szEmbedMiniScript, 512);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // dwIsCoexist comes after the string, so its position depends on how readCString
            // consumes the string field.
            iRet = srcBuf.readUInt32(ref dwIsCoexist);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

                                    return iRet;
        }
    }
}
