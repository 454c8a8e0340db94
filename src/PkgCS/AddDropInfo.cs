/*
 * Reads four 32-bit integers from a TDR buffer in a fixed order: a stage type, a begin and an end
 * stage, and a drop number. UnionActivity creates and loads one of these when its selector is 10.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    public class AddDropInfo : tsf4g_csharp_interface
    {
        public AddDropInfo()
        {
        }
        
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public int iStageType;   /*关卡类型*/
        public int iStageBeginID;   /*起始关卡*/
        public int iStageEndID;   /*结束关卡*/
        public int iDropID;   /*掉落编号*/
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) 
        {
            // disableEndian is called on the caller's buffer before any read. Every load in these
            // types takes this same first step, so nested loads repeat it on the same buffer.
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
            
            // The 16-byte layout is positional: iStageType, iStageBeginID, iStageEndID, iDropID.
            // Reordering these reads changes which value lands in which field. No check is made
            // that the begin ID is not above the end ID.
            iRet = srcBuf.readInt32( ref this.iStageType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iStageBeginID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iStageEndID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

    }
}
