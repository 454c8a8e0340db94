/*
 * Groups a reward pile and a compensation warehouse. load reads them back to back with the same
 * clamped cut version.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
	public class CSRewardInfo : tsf4g_csharp_interface
	{
		public CSCommonRewardAttributePile	stReward;
		public CSCommonRewarAttributeWarehouse	stCompensate;
		public CSRewardInfo ()
		{
			//array init
			stReward = new CSCommonRewardAttributePile();
			stCompensate = new CSCommonRewarAttributeWarehouse();
			//array init end
		}

		public static readonly uint BASEVERSION = 1 ;
		public static readonly uint CURRVERSION = 1 ;
		/// <summary>
		/// Returns success without calling construct on stReward or stCompensate, so both keep
		/// their current state.
		/// </summary>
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
			// The reward block must be read first: stCompensate starts where stReward's load left
			// the buffer.
			iRet = stReward.load(ref srcBuf, cutVer );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = stCompensate.load(ref srcBuf, cutVer );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}			
	}
}
