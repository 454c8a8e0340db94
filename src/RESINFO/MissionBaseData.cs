/*
 * Reads one mission record from a TDR read buffer: eight signed integers interleaved with three
 * C-strings held in preallocated byte arrays of 93, 256 and 93 bytes. load reads them in
 * declaration order, so the strings sit at fixed points between the integers. It stops at the
 * first read that fails and returns that error.
 */
namespace RESINFO
{
    public class MissionBaseData : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// The fields are listed in stream order, and load reads them in exactly this sequence.
        /// </summary>
        public int iID;
        public int iWorld;
        public int iStart;
        public int iEnd;
        public byte[] szRare;
        public int iRole;
        public int iMissionType;
        public int iCountType;
        public byte[] szDesc;
        public int iParam1;
        public byte[] szParam2;
        public MissionBaseData()
        {
            // The array sizes 93, 256 and 93 match the limits passed to readCString for szRare,
            // szDesc and szParam2. Each size and its limit must change together.
            szRare = new byte[93];
            szDesc = new byte[256];
            szParam2 = new byte[93];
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
            // As in the other records, a cutVer of 0, or one above 1, is reduced to 1 before any
            // read.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iWorld);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref iStart);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iEnd);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // szRare is read as a string rather than an integer, between iEnd and iRole, and the
            // next integer read starts after it.
            iRet = srcBuf.readCString(ref szRare, 93);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
	    
            iRet = srcBuf.readInt32(ref iRole);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref iMissionType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iCountType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // szDesc uses the larger limit of 256. It is followed by iParam1 and then the last
            // string, szParam2.
            iRet = srcBuf.readCString(ref szDesc, 256);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref iParam1);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // szParam2 is the final field, so success here means the whole record was read.
            iRet = srcBuf.readCString(ref szParam2, 93);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
	    
                                    return iRet;
        }
    }
}
