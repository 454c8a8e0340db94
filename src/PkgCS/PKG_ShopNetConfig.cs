/*
 * Describes shop items and a fixed list of twenty of them. ItemInfo reads two fields only at cut
 * version 12 or above and sets them to 0 otherwise, so one class reads both an older and a newer
 * layout. ShopItemList passes its clamped cut version to every item, so a single value picks the
 * layout for the whole list.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
	public class ItemInfo : tsf4g_csharp_interface
	{
		public  uint 	dwItemID ;
		public  byte[]	szName;
		public  byte[]	szDesc;
		public  uint 	dwGold ;
		public  uint 	dwGem ;
		public  uint 	dwIndex ;
		public  uint 	dwFlag ;
		public ItemInfo ()
		{
			//array init
			szName = new byte[64];
			szDesc = new byte[256];
			//array init end
		}

		public static readonly uint BASEVERSION = 1 ;
		public static readonly uint CURRVERSION = 12 ;
		/// <summary>
		/// These are the minimum cut versions at which dwIndex and dwFlag are present on the wire.
		/// Both equal CURRVERSION, so only a full-version read includes them.
		/// </summary>
		public static readonly uint VERSION_dwIndex = 12 ;
		public static readonly uint VERSION_dwFlag = 12 ;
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
			iRet = srcBuf.readUInt32(ref dwItemID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readCString(ref szName, 64);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readCString(ref szDesc, 256);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readUInt32(ref dwGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readUInt32(ref dwGem);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// For example, cut version 11 skips both reads and sets dwIndex and dwFlag to 0. Cut
			// version 0 is clamped to 12 and reads both, consuming eight more bytes per item.
			if(cutVer >= VERSION_dwIndex)
			{
				iRet = srcBuf.readUInt32(ref dwIndex);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				dwIndex = 0;
			}
			if(cutVer >= VERSION_dwFlag)
			{
				iRet = srcBuf.readUInt32(ref dwFlag);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				dwFlag = 0;
			}
			return iRet;
		}			
	}
	public class ShopItemList : tsf4g_csharp_interface
	{
		public  uint 	dwNum ;
		public  ItemInfo[]	astItemInfo;
		public ShopItemList ()
		{
			//array init
			astItemInfo = new ItemInfo[20];
			for( int i=0; i<20; ++i )
			{
				astItemInfo[i] = new ItemInfo();
			}
			//array init end
		}

		public static readonly uint BASEVERSION = 1 ;
		public static readonly uint CURRVERSION = 12 ;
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
			iRet = srcBuf.readUInt32(ref dwNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// Every one of the twenty slots is read whatever dwNum holds. At cut version 12 each
			// item takes its longer layout, so all twenty must be in that form.
			for (int i=0; i<20; ++i)
			{
				iRet = astItemInfo[i].load(ref srcBuf, cutVer );
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
			}
			
			return iRet;
		}			
	}
}
