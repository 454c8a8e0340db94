/*
 * Reads a 32-bit count and then a fixed array of ten unsigned 32-bit IDs from a TDR buffer, 44
 * bytes in all.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    public class GuideData : tsf4g_csharp_interface
    {
        public GuideData()
        {
            // The array is sized at ten to match the fixed loop in load. Changing one without the
            // other would either misread the buffer or index past the end of the array.
            this.GuideInfo = new uint[10];
        }
        
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public int iCount;   /*引导数量*/
        public uint[] GuideInfo;   /*删除的引导ID*/
        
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
            
            iRet = srcBuf.readInt32( ref this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // All ten slots are read whatever iCount holds. With iCount 3 the buffer must still
            // supply ten IDs, and entries past iCount are stored like the rest.
            for (int i=0; i<10; i++)
            {
                iRet = srcBuf.readUInt32( ref this.GuideInfo[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            
            return iRet;
        }

    }
}
