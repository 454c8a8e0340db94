/*
 * Reads a small header of two 16-bit values after checking that the buffer still holds at least as
 * many bytes as a leading 16-bit length says. construct has nothing to reset.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
	public class CSData : tsf4g_csharp_interface
	{
		public  short 	nLen ;
		public  short 	nIsEncData ;
		public CSData ()
		{
			//array init
			//array init end
		}

		public static readonly uint BASEVERSION = 1 ;
		public static readonly uint CURRVERSION = 1 ;
		public 	TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType load ( ref TdrReadBuf srcBuf, uint cutVer )
		{
			//Endian
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if((cutVer == 0) || (cutVer > CURRVERSION))
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Uses the positional readUInt16 overload at getUsedSize() to get a length. If
			// getLeftSize() is smaller, for example 4 bytes left against a length of 10, load
			// returns TDR_ERR_SHORT_BUF_FOR_READ before nLen is touched.
			ushort tmplen = 0;
			iRet = srcBuf.readUInt16(ref tmplen, (int)(srcBuf.getUsedSize()));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (srcBuf.getLeftSize() < tmplen)
			{
			    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ ;
			}
			
			iRet = srcBuf.readInt16(ref nLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt16(ref nIsEncData);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			
			return iRet;
		}			
	}
}
