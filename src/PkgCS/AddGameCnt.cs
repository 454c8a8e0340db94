/*
 * Reads two 32-bit integers from a TDR buffer, a game type and an added count; UnionActivity
 * creates and loads one of these for selector 15.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    public class AddGameCnt : tsf4g_csharp_interface
    {
        public AddGameCnt()
        {
        }
        
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public int iGameType;   /*玩法类型*/
        public int iAddCnt;   /*添加的游戏次数*/
        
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
            
            // The two values take 8 bytes in this order. If this first read fails, the error is
            // returned straight away and iAddCnt is not read at all.
            iRet = srcBuf.readInt32( ref this.iGameType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The count is stored exactly as read; a negative or zero value is not rejected here.
            iRet = srcBuf.readInt32( ref this.iAddCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

    }
}
