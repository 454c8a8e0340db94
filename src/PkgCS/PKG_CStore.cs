/*
 * Builds prize data in layers: an item of three integers, a prize with one item, a count and five
 * compensation items, and an ark block of a count plus twenty prizes. PurchaseResExtraInfo is a
 * selector-keyed union that holds either the ark block or one reserve byte. Every type here has
 * BASEVERSION 42. Each nested load receives the clamped cut version, so one value too low fails at
 * the outermost level reached.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
	public class PrizeInfoItem : tsf4g_csharp_interface
	{
		public  int 	iType ;
		public  int 	iItemID ;
		public  int 	iCount ;
		public PrizeInfoItem ()
		{
			//array init
			//array init end
		}

		/// <summary>
		/// With both versions at 42, a cut version of 0 or 50 becomes 42. A value from 1 to 41
		/// stays as passed, falls below BASEVERSION and returns TDR_ERR_CUTVER_TOO_SMALL.
		/// </summary>
		public static readonly uint BASEVERSION = 42 ;
		public static readonly uint CURRVERSION = 42 ;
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
			iRet = srcBuf.readInt32(ref iType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref iItemID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			
			return iRet;
		}			
	}
	/// <summary>
	/// On the wire the main prize item comes first, then dwCount, then five compensation items.
	/// </summary>
	public class PrizeInfo : tsf4g_csharp_interface
	{
		public  PrizeInfoItem	stPrize;
		public  uint 	dwCount ;
		public  PrizeInfoItem[]	astCompensate;
		public PrizeInfo ()
		{
			//array init
			stPrize = new PrizeInfoItem();
			astCompensate = new PrizeInfoItem[5];
			for( int i=0; i<5; ++i )
			{
				astCompensate[i] = new PrizeInfoItem();
			}
			//array init end
		}

		public static readonly uint BASEVERSION = 42 ;
		public static readonly uint CURRVERSION = 42 ;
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
			iRet = stPrize.load(ref srcBuf, cutVer );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref dwCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// All five compensation items are read regardless of dwCount.
			for (int i=0; i<5; ++i)
			{
				iRet = astCompensate[i].load(ref srcBuf, cutVer );
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			return iRet;
		}			
	}
	/// <summary>
	/// One ark block is a count followed by twenty PrizeInfo records, each holding six items. A
	/// full read therefore parses 120 item loads.
	/// </summary>
	public class ArkPrizeInfo : tsf4g_csharp_interface
	{
		public  uint 	dwCount ;
		public  PrizeInfo[]	astInfo;
		public ArkPrizeInfo ()
		{
			//array init
			astInfo = new PrizeInfo[20];
			for( int i=0; i<20; ++i )
			{
				astInfo[i] = new PrizeInfo();
			}
			//array init end
		}

		public static readonly uint BASEVERSION = 42 ;
		public static readonly uint CURRVERSION = 42 ;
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
			iRet = srcBuf.readUInt32(ref dwCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// The loop always runs twenty times, whatever value dwCount was just read as.
			for (int i=0; i<20; ++i)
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
	/// <summary>
	/// Holds either stArk or chReserve, chosen by a selector from the caller. stArk starts null and
	/// is only created when selector 1 is seen.
	/// </summary>
	public class PurchaseResExtraInfo
	{
		public  sbyte 	chReserve ;
		public  ArkPrizeInfo	stArk;
		public PurchaseResExtraInfo ()
		{
			//array init
			stArk = null;
			//array init end
		}

		public static readonly uint BASEVERSION = 42 ;
		public static readonly uint CURRVERSION = 42 ;
		/// <summary>
		/// Selector 1 creates stArk if needed and resets it. Any other value, such as 0 or 2, just
		/// sets chReserve to 0 and leaves stArk as it is.
		/// </summary>
		public 	TdrError.ErrorType construct(long selector)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (selector == 1)
			{
				if(stArk == null)
				{
					stArk = new ArkPrizeInfo();
				}
				iRet = stArk.construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
			}
			else
			{
				chReserve = 0;
			}
			return iRet;
		}
		public TdrError.ErrorType load (long selector, ref TdrReadBuf srcBuf, uint cutVer )
		{
			//Endian
			srcBuf.disableEndian();

			if((cutVer == 0) || (cutVer > CURRVERSION))
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (selector == 1)
			{
				if(stArk == null)
				{
					stArk = new ArkPrizeInfo();
				}
				iRet = stArk.load(ref srcBuf, cutVer );
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
			}
			else
			{
				// For any selector other than 1, exactly one signed byte is consumed.
				iRet = srcBuf.readInt8(ref chReserve);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			
			}
			return iRet;
		}			
	}
}
