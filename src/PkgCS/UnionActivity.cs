/*
 * Holds one value chosen by a selector from 1 to 27, like a tagged union that keeps no tag of its
 * own. The caller supplies the selector, and construct or load touches only the member it picks.
 * Most selectors map to one 32-bit integer. Selectors 4, 7, 10, 15 and 21 map to nested records
 * that are created on first use and then reused. Members the current selector does not pick are
 * neither cleared nor read, so they keep whatever an earlier call left in them. ActivityData reads
 * the selector from the buffer just before calling load.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    /// <summary>
    /// Unlike the other records, this class does not implement tsf4g_csharp_interface; its
    /// construct and load take the selector as an extra first argument.
    /// </summary>
    public class UnionActivity
    {
        /// <summary>
        /// All five nested records start as null, and only the branch for their own selector
        /// allocates them. Code that reads stDoubleBox, for example, must expect null until
        /// selector 21 has been constructed or loaded.
        /// </summary>
        public UnionActivity()
        {
            stShopItemDiscount = null; 
            stShopPackInfo = null; 
            stAddDropInfo = null; 
            stAddGameCnt = null; 
            stDoubleBox = null; 
        }
        
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        /// <summary>
        /// Each iDummy field holds a plain 32-bit value for one selector. Selectors 1, 2, 3, 5, 6,
        /// 8 and 9 match their field's number, but selector 11 stores into iDummy10. There is no
        /// iDummy4 or iDummy7, because selectors 4 and 7 are nested records.
        /// </summary>
        public int iDummy1;
        public int iDummy2;
        public int iDummy3;
        public ShopItemDiscount stShopItemDiscount;
        public int iDummy5;
        public int iDummy6;
        public ShopPackInfo stShopPackInfo;
        public int iDummy8;
        public int iDummy9;
        public AddDropInfo stAddDropInfo;
        public int iDummy10;
        /// <summary>
        /// Selectors 12 to 14 map to iNeedScore, iNeedCost and iLoginGift. Selectors 16 to 20 map
        /// to iFirstTopUp through iStageID, and 22 to 27 map to iArkNum through iPveNum.
        /// </summary>
        public int iNeedScore;   /*buff需要的积分*/
        public int iNeedCost;   /*buff需要的钻石*/
        public int iLoginGift;   /*登录礼包次数*/
        public AddGameCnt stAddGameCnt;   
        public int iFirstTopUp;   /*首冲大礼包*/
        public int iTopUpNum;   /*累计充值（字段名过期）*/
        public int iSnsShareNum;   /*分享次数*/
        public int iInviteFriendNum;   /*邀请好友数*/
        public int iStageID;   /*可跳转关卡ID*/
        public DoubleBoxInfo stDoubleBox;   
        public int iArkNum;   /*方舟探索次数*/
        public int iPvpNum;   /*竞技场参与次数*/
        public int iRankScore;   /*竞技场排名积分*/
        public int iSingleTopUp;   /*累计充值*/
        public int iStarBlast;   /*星球爆破*/
        public int iPveNum;   /*星球大战次数*/
        
        /// <summary>
        /// Resets only the selected member. Plain integers are set to 0. Nested records are created
        /// if null and then asked to construct themselves, and any error they return is passed back
        /// as is. A selector outside 1..27 changes nothing and returns TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct(long selector)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            // The chain tests the selector against each value in turn, and each value appears only
            // once, so at most one branch runs per call.
            if ((selector == 1)) {
                iDummy1 = 0;
            }
            else if ((selector == 2)) {
                iDummy2 = 0;
            }
            else if ((selector == 3)) {
                iDummy3 = 0;
            }
            else if ((selector == 4)) {
                // Lazy creation keeps an existing ShopItemDiscount, so a second construct for
                // selector 4 reuses the same object instead of replacing it.
                if (stShopItemDiscount == null) {
                    stShopItemDiscount = new ShopItemDiscount();
                }
                iRet = stShopItemDiscount.construct();
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                    return iRet;
                }
            }
            else if ((selector == 5)) {
                iDummy5 = 0;
            }
            else if ((selector == 6)) {
                iDummy6 = 0;
            }
            else if ((selector == 7)) {
                // Selector 7 follows the same rule for ShopPackInfo: it is created only if null,
                // then constructed in place.
                if (stShopPackInfo == null) {
                    stShopPackInfo = new ShopPackInfo();
                }
                iRet = stShopPackInfo.construct();
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                    return iRet;
                }
            }
            else if ((selector == 8)) {
                iDummy8 = 0;
            }
            else if ((selector == 9)) {
                iDummy9 = 0;
            }
            else if ((selector == 10)) {
                // Selector 10 creates the AddDropInfo if needed; its construct leaves the four
                // fields unchanged, so a reused object keeps its earlier values.
                if (stAddDropInfo == null) {
                    stAddDropInfo = new AddDropInfo();
                }
                iRet = stAddDropInfo.construct();
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                    return iRet;
                }
            }
            else if ((selector == 11)) {
                iDummy10 = 0;
            }
            else if ((selector == 12)) {
                iNeedScore = 0;
            }
            else if ((selector == 13)) {
                iNeedCost = 0;
            }
            else if ((selector == 14)) {
                iLoginGift = 0;
            }
            else if ((selector == 15)) {
                if (stAddGameCnt == null) {
                    stAddGameCnt = new AddGameCnt();
                }
                iRet = stAddGameCnt.construct();
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                    return iRet;
                }
            }
            else if ((selector == 16)) {
                iFirstTopUp = 0;
            }
            else if ((selector == 17)) {
                iTopUpNum = 0;
            }
            else if ((selector == 18)) {
                iSnsShareNum = 0;
            }
            else if ((selector == 19)) {
                iInviteFriendNum = 0;
            }
            else if ((selector == 20)) {
                iStageID = 0;
            }
            else if ((selector == 21)) {
                // Selector 21 handles DoubleBoxInfo the same way; its construct also changes no
                // fields.
                if (stDoubleBox == null) {
                    stDoubleBox = new DoubleBoxInfo();
                }
                iRet = stDoubleBox.construct();
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                    return iRet;
                }
            }
            else if ((selector == 22)) {
                iArkNum = 0;
            }
            else if ((selector == 23)) {
                iPvpNum = 0;
            }
            else if ((selector == 24)) {
                iRankScore = 0;
            }
            else if ((selector == 25)) {
                iSingleTopUp = 0;
            }
            else if ((selector == 26)) {
                iStarBlast = 0;
            }
            else if ((selector == 27)) {
                // Selector 27 is the last one matched; any other selector leaves every member
                // untouched.
                iPveNum = 0;
            }
            return iRet;
        }
        
        /// <summary>
        /// Reads exactly one member from srcBuf according to selector, after the same version
        /// mapping as the other records. The mapped cutVer, which is always 1 here, is passed on to
        /// the nested loads.
        /// </summary>
        public TdrError.ErrorType load(long selector, ref TdrReadBuf srcBuf, uint cutVer) 
        {
            srcBuf.disableEndian();
            if (0==cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            // Selectors 1, 2 and 3 each read one 32-bit integer into iDummy1, iDummy2 or iDummy3,
            // advancing the buffer by 4 bytes.
            if ((selector == 1)) {
                iRet = srcBuf.readInt32(ref this.iDummy1);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 2)) {
                iRet = srcBuf.readInt32(ref this.iDummy2);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 3)) {
                iRet = srcBuf.readInt32(ref this.iDummy3);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 4)) {
                // The nested record is created here on first load if construct was never called
                // for selector 4, then loaded in place. Its own load repeats the version checks
                // with its own limits.
                if (stShopItemDiscount==null) {
                    stShopItemDiscount = new ShopItemDiscount();
                }
                iRet = stShopItemDiscount.load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 5)) {
                iRet = srcBuf.readInt32(ref this.iDummy5);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 6)) {
                iRet = srcBuf.readInt32(ref this.iDummy6);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 7)) {
                // Selector 7 reads a ShopPackInfo the same way, creating it first if it is still
                // null.
                if (stShopPackInfo==null) {
                    stShopPackInfo = new ShopPackInfo();
                }
                iRet = stShopPackInfo.load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 8)) {
                iRet = srcBuf.readInt32(ref this.iDummy8);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 9)) {
                iRet = srcBuf.readInt32(ref this.iDummy9);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 10)) {
                // Selector 10 reads an AddDropInfo, four integers and 16 bytes at version 1, into
                // the object created here or kept from an earlier call.
                if (stAddDropInfo==null) {
                    stAddDropInfo = new AddDropInfo();
                }
                iRet = stAddDropInfo.load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 11)) {
                // Selector 11 reads into iDummy10, not a field numbered 11.
                iRet = srcBuf.readInt32(ref this.iDummy10);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 12)) {
                // Selectors 12 to 14 read one integer each. No range check is applied to the
                // scores, costs or counts stored.
                iRet = srcBuf.readInt32(ref this.iNeedScore);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 13)) {
                iRet = srcBuf.readInt32(ref this.iNeedCost);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 14)) {
                iRet = srcBuf.readInt32(ref this.iLoginGift);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 15)) {
                // Selector 15 reads an AddGameCnt of two integers, 8 bytes.
                if (stAddGameCnt==null) {
                    stAddGameCnt = new AddGameCnt();
                }
                iRet = stAddGameCnt.load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 16)) {
                iRet = srcBuf.readInt32(ref this.iFirstTopUp);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 17)) {
                iRet = srcBuf.readInt32(ref this.iTopUpNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 18)) {
                iRet = srcBuf.readInt32(ref this.iSnsShareNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 19)) {
                iRet = srcBuf.readInt32(ref this.iInviteFriendNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 20)) {
                iRet = srcBuf.readInt32(ref this.iStageID);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 21)) {
                // Selector 21 reads a DoubleBoxInfo of four integers, 16 bytes.
                if (stDoubleBox==null) {
                    stDoubleBox = new DoubleBoxInfo();
                }
                iRet = stDoubleBox.load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 22)) {
                // Selectors 22 to 27 each read one 32-bit integer into their own field, 4 bytes.
                iRet = srcBuf.readInt32(ref this.iArkNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 23)) {
                iRet = srcBuf.readInt32(ref this.iPvpNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 24)) {
                iRet = srcBuf.readInt32(ref this.iRankScore);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 25)) {
                iRet = srcBuf.readInt32(ref this.iSingleTopUp);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 26)) {
                iRet = srcBuf.readInt32(ref this.iStarBlast);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if ((selector == 27)) {
                // This is the last mapped selector. Any other value falls through every branch,
                // reads nothing from the buffer and returns TDR_NO_ERROR.
                iRet = srcBuf.readInt32(ref this.iPveNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // Reaching here means either the selected read succeeded or no branch matched; both
            // cases return TDR_NO_ERROR.
            return iRet;
        }

    }
}
