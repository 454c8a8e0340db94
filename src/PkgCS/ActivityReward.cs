/*
 * Reads three signed 32-bit integers from a TDR buffer, iType, iID and iNum in that order, after
 * checking the cut version; construct leaves the fields alone and returns success.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    public class ActivityReward : tsf4g_csharp_interface
    {
        public ActivityReward()
        {
        }
        
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public int iType;   /*类型*/
        public int iID;   /*ID*/
        public int iNum;   /*数量*/
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) 
        {
            srcBuf.disableEndian();
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, is treated as CURRVERSION. With both
            // versions at 1, every value the caller passes ends up as 1.
            if (0==cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // The fields are read in declaration order, 12 bytes in all. A failed read returns at
            // once, and the fields after it keep their earlier values.
            iRet = srcBuf.readInt32( ref this.iType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

    }
}
