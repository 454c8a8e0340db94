/*
 * Carries nine integer fields describing the current stage, boss and drop state. load reads them
 * one after another in declaration order, so the wire layout is exactly this field order.
 * construct returns success without resetting any field. The first failing read ends load, leaving
 * earlier fields updated and later ones unchanged.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
	public class CSNewBossStageInfoNtf : tsf4g_csharp_interface
	{
		public  int 	iMaxPassStageID ;
		public  int 	iCurrStageID ;
		public  uint 	dwChooseStageTime ;
		public  int 	iCurrBossID ;
		public  int 	iCurrDropType ;
		public  int 	iCurrDropID ;
		public  int 	iEndFlag ;
		public  int 	iCurrChgBossCnt ;
		public  int 	iStarsPointReward ;
		public CSNewBossStageInfoNtf ()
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
		/// <summary>
		/// CSPKGBody calls this load when the packet command equals 815, passing the clamped cut
		/// version on.
		/// </summary>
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
			iRet = srcBuf.readInt32(ref iMaxPassStageID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref iCurrStageID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// This is the only unsigned field here; the other eight are read with readInt32.
			iRet = srcBuf.readUInt32(ref dwChooseStageTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref iCurrBossID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref iCurrDropType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref iCurrDropID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref iEndFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref iCurrChgBossCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref iStarsPointReward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			
			return iRet;
		}			
	}
}
