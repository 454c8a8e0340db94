/*
 * Reads a tagged value from a TDR buffer: first a 32-bit type code, then whichever UnionActivity
 * member that code selects. The type must be read before the union, because it decides which
 * member is filled and how many more bytes are consumed.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    public class ActivityData : tsf4g_csharp_interface
    {
        public ActivityData()
        {
            // The union object is created once and reused; construct and load only fill its
            // members and never replace it.
            stActData = new UnionActivity(); 
        }
        
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public int iDataType;   /*活动类型*/
        public UnionActivity stActData;
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            this.iDataType = 0;
            
            // construct sets the type to 0 and passes it on as the selector. UnionActivity has no
            // branch for selector 0, so none of its members are touched.
            iRet = this.stActData.construct(this.iDataType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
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
            
            iRet = srcBuf.readInt32( ref this.iDataType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The type just read becomes the selector. Type 10 reads a four-integer AddDropInfo, 4
            // + 16 = 20 bytes in all. Type 12 reads one integer, 8 bytes in all. An unmatched type
            // such as 0 reads nothing more and still returns success.
            iRet = this.stActData.load(this.iDataType, ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

    }
}
