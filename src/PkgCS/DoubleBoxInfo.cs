/*
 * Reads four 32-bit integers from a TDR buffer after the version check: a game type, a sub type,
 * and a start and an end stage ID. UnionActivity creates and loads one of these for selector 21.
 * Its load follows the same steps as AddDropInfo, with its own field order.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    public class DoubleBoxInfo : tsf4g_csharp_interface
    {
        public DoubleBoxInfo()
        {
        }
        
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public int iGameType;   /*关卡类型*/
        public int iSubType;   /*关卡子类型*/
        public int iStageIDStart;   /*关卡起始ID*/
        public int iStageIDEnd;   /*关卡结束ID*/
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) 
        {
            srcBuf.disableEndian();
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above 1, becomes 1. The too-small check below returns an error
            // only if cutVer still ends up under BASEVERSION.
            if (0==cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // 16 bytes are consumed in field order. A failed read returns its error at once and
            // leaves the later fields as they were.
            iRet = srcBuf.readInt32( ref this.iGameType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iSubType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iStageIDStart);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The end ID is read last. A buffer that runs out after 12 bytes fails here, with the
            // first three fields already updated.
            iRet = srcBuf.readInt32( ref this.iStageIDEnd);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

    }
}
