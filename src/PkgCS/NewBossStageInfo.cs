/*
 * Reads a flat record of eight 32-bit fields from a TDR read buffer into public fields, in
 * declaration order. After the shared version clamp, load reads each field in turn and returns the
 * first error that is not TDR_NO_ERROR. Fields read before a failure keep their new values, and
 * later ones keep their old ones.
 */
namespace PkgCS
{
    public class NewBossStageInfo : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public int iMaxPassStageID;
        public int iCurrStageID;
        public uint dwChooseStageTime;
        public int iCurrBossID;
        public int iCurrDropID;
        public int iCurrBoxID;
        public int iEndFlag;
        public int iCurrChgBossCnt;
        public NewBossStageInfo()
        {
        }

        /// <summary>
        /// construct does no setup and always returns TDR_NO_ERROR. The fields start from the C#
        /// default of zero.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
                            srcBuf.disableEndian();

                                                            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 means the current version, and values above CURRVERSION are lowered to
            // it. With both constants at 1, every call reads the version-1 layout.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iMaxPassStageID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iCurrStageID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // dwChooseStageTime is the only unsigned field here, so it uses readUInt32. The reader
            // is chosen to match the field type, so changing the type also means changing the read
            // call.
            iRet = srcBuf.readUInt32(ref dwChooseStageTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iCurrBossID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iCurrDropID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iCurrBoxID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iEndFlag);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iCurrChgBossCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

                                    return iRet;
        }
    }
}
