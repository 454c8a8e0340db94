/*
 * Reads a 16-bit count followed by exactly two AttributeMonsterPile entries, passing the clamped
 * cut version into each entry's load.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
	public class MonsterPowerWareHouse : tsf4g_csharp_interface
	{
		public  short 	nNum ;
		public  AttributeMonsterPile[]	astInfo;
		public MonsterPowerWareHouse ()
		{
			//array init
			astInfo = new AttributeMonsterPile[2];
			for( int i=0; i<2; ++i )
			{
				astInfo[i] = new AttributeMonsterPile();
			}
			//array init end
		}

		public static readonly uint BASEVERSION = 1 ;
		public static readonly uint CURRVERSION = 36 ;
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
			// CURRVERSION is 36 here, so a cut version of 40 is clamped to 36, while 20 passes
			// through unchanged to both entries.
			if((cutVer == 0) || (cutVer > CURRVERSION))
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readInt16(ref nNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// Both slots are always read, whatever nNum holds.
			for (int i=0; i<2; ++i)
			{
				iRet = astInfo[i].load(ref srcBuf, cutVer );
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			return iRet;
		}			
	}
}
