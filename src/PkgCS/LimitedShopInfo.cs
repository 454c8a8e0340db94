/*
 * Describes a shop record: an ID, an item count and a fixed table of 20 items, each item being
 * four 32-bit integers, all read from a TDR read buffer. LimitedShopInfo.load reads its two header
 * integers and then calls LimitedShopItem.load on each of the 20 preallocated items with the same
 * buffer and clamped version. The values are therefore consumed in declaration order. A failed
 * read returns that error at once, leaving the fields read so far updated and the rest at their
 * previous values.
 */
namespace PkgCS
{
    public class LimitedShopItem : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public int iItemType;
        public int iItemID;
        public int iItemNum;
        public int iItemBuyCnt;
        public LimitedShopItem()
        {
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
                            srcBuf.disableEndian();

                                                            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // The version is clamped before reading: 0, or anything above CURRVERSION, becomes
            // CURRVERSION. With both constants at 1, inputs of 0, 1 or 7 all end as 1, so the
            // too-small check below does not trigger.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iItemType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iItemID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iItemNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iItemBuyCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

                                    return iRet;
        }
    }

    public class LimitedShopInfo : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public int iLimitedShopID;
        public int iItemCnt;
        public LimitedShopItem[] astItemInfo;
        public LimitedShopInfo()
        {
            // Exactly 20 items are created here and 20 are read in load. Both numbers must change
            // together, or load would index past the array or leave slots unread.
            astItemInfo = new LimitedShopItem[20];
            for (int i = 0; i < 20; i++)
            {
                astItemInfo[i] = new LimitedShopItem();
            }
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
                            srcBuf.disableEndian();

                                                            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iLimitedShopID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iItemCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // All 20 slots are read regardless of iItemCnt. A record with iItemCnt of 3 still
            // consumes 2 + 20 × 4 = 82 integers from the buffer.
            for (int i=0; i<20; ++i)
            {
                iRet = astItemInfo[i].load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

                                    return iRet;
        }
    }
}
