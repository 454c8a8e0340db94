/*
 * Reads a fixed block of five unsigned 64-bit values into ActivityAttr from a TDR buffer, after
 * checking the requested cut version; construct changes nothing and only reports success.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    public class ActivityAttrData : tsf4g_csharp_interface
    {
        public ActivityAttrData()
        {
            // The array is allocated once here so that load can fill the five slots in place; load
            // never resizes or replaces it.
            this.ActivityAttr = new ulong[5];
        }
        
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public ulong[] ActivityAttr;   /*属性加成*/
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) 
        {
            srcBuf.disableEndian();
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0==cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // All five values are always read, 40 bytes in all. The first failed read returns its
            // error at once, so earlier slots hold new values and later slots keep their old ones.
            for (int i=0; i<5; i++)
            {
                iRet = srcBuf.readUInt64( ref this.ActivityAttr[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            
            return iRet;
        }

    }
}
