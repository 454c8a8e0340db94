/*
 * Holds a count and a fixed table of 64 ActivityAttrData records, and fills them from a TDR read
 * buffer. The constructor creates every slot ahead of time, so load writes into existing objects.
 * load reads iCount first, then passes the same buffer and version to each slot in turn, and
 * returns the first error it meets.
 */
namespace PkgCS
{
    public class ActivityInfo : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public int iCount;
        public ActivityAttrData[] astActivity;
        public ActivityInfo()
        {
            // The size 64 must match the loop bound in load. All 64 slots are read from the buffer
            // whatever iCount holds, so the stream always carries 64 entries after the count.
            astActivity = new ActivityAttrData[64];
            for (int i = 0; i < 64; i++)
            {
                astActivity[i] = new ActivityAttrData();
            }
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
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            for (int i=0; i<64; ++i)
            {
                iRet = astActivity[i].load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

                                    return iRet;
        }
    }
}
