/*
 * Reads a social status record from a TDR read buffer. Three nested records come first, each
 * loaded through its own load with the normalized version, followed by two single-byte flags, a
 * 64-bit timestamp and a 32-bit round count. The constructor creates the three nested objects so
 * load can fill them in place. Reading stops at the first error, so fields after the failing one
 * keep their earlier values.
 */
namespace PkgCS
{
    public class snsstatusunit : tsf4g_csharp_interface
    {
        public snsstatusunit()
        {
            stSendticketcd = new sendticketcd();
            stSnsachievement = new snsachievement();
            stMessagerecord = new messagerecord();
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public sendticketcd stSendticketcd;
        public snsachievement stSnsachievement;
        public messagerecord stMessagerecord;
        public sbyte chFriendrelaflag;
        public sbyte chFriendfightfreeflag;
        public ulong ullFighttimestamp;
        public uint dwFightrounds;
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Any cutVer here ends up as 1, and that 1 is what each nested load receives.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = stSendticketcd.load(ref srcBuf,cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = stSnsachievement.load(ref srcBuf,cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // messagerecord is read third, after the other two nested records. The byte fields
            // start only once all three have loaded.
            iRet = stMessagerecord.load(ref srcBuf,cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // readInt8 fills sbyte fields one byte each, so the two flags take 2 bytes together
            // before the 8-byte timestamp and the 4-byte round count.
            iRet = srcBuf.readInt8(ref chFriendrelaflag);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = srcBuf.readInt8(ref chFriendfightfreeflag);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt64(ref ullFighttimestamp);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt32(ref dwFightrounds);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
       }
    }
}
