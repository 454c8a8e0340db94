/*
 * Reads a pair of unsigned 32-bit values, type then mark, from the buffer. construct leaves both
 * fields unchanged.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
	public class StatusMarkInfo : tsf4g_csharp_interface
	{
		public  uint 	dwType ;
		public  uint 	dwMark ;
		public StatusMarkInfo ()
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
			// If this first read fails, dwMark is not read and keeps its previous value.
			iRet = srcBuf.readUInt32(ref dwType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readUInt32(ref dwMark);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			
			return iRet;
		}			
	}
}
