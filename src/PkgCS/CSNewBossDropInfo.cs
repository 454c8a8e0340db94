/*
 * Reads a drop entry made of two 32-bit integers, type then id, in that order. construct changes
 * nothing.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
	public class CSNewBossDropInfo : tsf4g_csharp_interface
	{
		public  int 	iType ;
		public  int 	iID ;
		public CSNewBossDropInfo ()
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
			// On a read failure iType may already hold the new value while iID keeps its old one.
			iRet = srcBuf.readInt32(ref iType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref iID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			
			return iRet;
		}			
	}
}
