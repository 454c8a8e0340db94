/*
 * Reads several PVP record types from a TDR buffer: a list of fixed-width strings with a timeout,
 * a fourteen-integer record, a versioned per-slot record, match data that nests ten of those
 * records, and a one-byte flag with an ID. Each load first maps cutVer into its own
 * BASEVERSION..CURRVERSION range. It then reads fields in declaration order and returns on the
 * first error. PvpMatchData passes its mapped cutVer to all ten pvpItemInfo loads, so one version
 * value decides every nested layout. Constructors allocate all arrays and nested objects so that
 * load can fill them in place.
 */
using System;
using tsf4g_tdr_csharp;

namespace PkgCS
{
    /// <summary>
    /// Reads a 32-bit count, then exactly 100 C-style strings, each read with a 64-byte limit into
    /// its own row, then an unsigned 64-bit timeout.
    /// </summary>
    public class RankMaskData : tsf4g_csharp_interface
    {
        public RankMaskData()
        {
            // This is a jagged array of 100 rows of 64 bytes each. It is allocated up front so
            // load can pass each row by ref to readCString.
            this.aszFriends = new byte[100][];
            for (int i=0; i<100; ++i) {
                this.aszFriends[i] = new byte[64];
            }
        }
        
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public int iCount;   /*列表长度*/
        public byte[][] aszFriends;   /*获取的列表*/
        public ulong ullTimeout;   /*超时时间*/
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) 
        {
            srcBuf.disableEndian();
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0==cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // iCount is stored but does not bound the loop below; all 100 rows are read on every
            // call.
            iRet = srcBuf.readInt32( ref this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            for (int i=0; i<100; i++)
            {   
                // Each row is passed by ref with a 64-byte limit, so the reader may fill or
                // replace that row. A failure on row k returns at once, and rows after k and
                // ullTimeout keep their values from the previous load.
                iRet = srcBuf.readCString( ref  this.aszFriends[i], 64);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            
            // The timeout is read only after all 100 strings, so its position in the stream
            // depends on how many bytes those string reads consumed.
            iRet = srcBuf.readUInt64( ref this.ullTimeout);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

    }
    /// <summary>
    /// Fourteen signed 32-bit fields are read in declaration order, 56 bytes in all. Only version 1
    /// exists, with no optional fields.
    /// </summary>
    public class PVPRobotInfo : tsf4g_csharp_interface
    {
        public PVPRobotInfo()
        {
        }
        
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public int iRankScore;   /*显示积分*/
        public int iRoleID;   /*主角IP*/
        public int iRoleLv;   /*主角等级*/
        public int iPetID;   /*主槽英雄ID*/
        public int iPetLv;   /*主槽英雄等级*/
        public int iPet2ID;   /*副槽英雄2ID，没有为0*/
        public int iPet2Lv;   /*副槽英雄2等级，没有为0*/
        public int iPet3ID;   /*副槽英雄3ID，没有为0*/
        public int iPet3Lv;   /*副槽英雄3等级，没有为0*/
        public int iHopeRes;   /*机器人期望的战力*/
        public int iWinCnt;   /*机器人期望的胜场数*/
        public int iUseItem1;   /*机器人使用道具1*/
        public int iUseItem2;   /*机器人使用道具2*/
        public int iUseItem3;   /*机器人使用道具3*/
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) 
        {
            srcBuf.disableEndian();
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0==cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // Each read relies on the previous one having advanced the buffer, so the order of
            // these fourteen calls is the wire layout. Inserting a field anywhere but the end
            // shifts every value after it.
            iRet = srcBuf.readInt32( ref this.iRankScore);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iRoleID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iRoleLv);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iPetID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iPetLv);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iPet2ID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iPet2Lv);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iPet3ID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iPet3Lv);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iHopeRes);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iWinCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iUseItem1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iUseItem2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // This is the last field. A buffer that ends before it returns the read error with the
            // first thirteen fields already overwritten.
            iRet = srcBuf.readInt32( ref this.iUseItem3);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

    }
    /// <summary>
    /// Versioned record with BASEVERSION 14 and CURRVERSION 33. distancearray is present from 16;
    /// iToprankscore, iLastrewardscore and iCurrewardscore from 33. A version-33 layout is 4×4 +
    /// 3×10×4 + 4 + 3×4 = 152 bytes, and version 14 or 15 is 100 bytes.
    /// </summary>
    public class pvpItemInfo : tsf4g_csharp_interface
    {
        public pvpItemInfo()
        {
            // The three ten-element arrays are allocated once here and load writes into them in
            // place. Below version 16, load zero-fills distancearray instead of reading it.
            this.scorearray = new int[10];
            this.distancearray = new int[10];
            this.resultarray = new int[10];
        }
        
        public static readonly uint BASEVERSION = 14;
        public static readonly uint CURRVERSION = 33;
        
        public int iRankscore;   /*积分*/
        public int iTotalcount;   /*总场数*/
        public int iWincount;   /*胜场*/
        public int iWincontinue;   /*连胜数*/
        public int[] scorearray;   /*扣分情况列表*/
        public int[] distancearray;   /*域距离列表*/
        public int[] resultarray;   /*结果列表*/
        public int iIndexearly;   /*早起胜列表生成时，每日的第一个对战位置*/
        /// <summary>
        /// Each VERSION_ constant is the lowest mapped cutVer at which its named field is on the
        /// wire; load tests it with &gt;=.
        /// </summary>
        public static readonly uint VERSION_distancearray = 16;
        public int iToprankscore;   /*最高积分*/
        public static readonly uint VERSION_iToprankscore = 33;
        public int iLastrewardscore;   /*上次未发放竞技场奖励时的积分*/
        public static readonly uint VERSION_iLastrewardscore = 33;
        public int iCurrewardscore;   /*当前积分，用于计算竞技场奖励*/
        public static readonly uint VERSION_iCurrewardscore = 33;
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) 
        {
            srcBuf.disableEndian();
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Examples: cutVer 0 or 40 becomes 33 and reads all 152 bytes. cutVer 20 stays 20 and
            // reads 140 bytes, without the last three score fields. cutVer 10 returns
            // TDR_ERR_CUTVER_TOO_SMALL before reading anything.
            if (0==cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // The four counters come first in every supported version, 16 bytes, so their offsets
            // never depend on cutVer.
            iRet = srcBuf.readInt32( ref this.iRankscore);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iTotalcount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iWincount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iWincontinue);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // scorearray is read in every supported version, straight after the four counters.
            for (int i=0; i<10; i++)
            {
                iRet = srcBuf.readInt32( ref this.scorearray[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            
            // Below version 16 the distance list is absent on the wire. Skipping the loop keeps
            // the remaining reads aligned, and distancearray is set to 0.
            if (cutVer >= VERSION_distancearray)
            {
                for (int i=0; i<10; i++)
                {
                    iRet = srcBuf.readInt32( ref this.distancearray[i]);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }
            else 
            {
                for (int i=0; i<10; i++)
                {
                    this.distancearray[i] = 0;
                }
            }
            
            // resultarray is read in every version. At cutVer 14 or 15 it starts right after
            // scorearray, because the distance block is skipped.
            for (int i=0; i<10; i++)
            {
                iRet = srcBuf.readInt32( ref this.resultarray[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            
            // iIndexearly is the last field common to all versions; at cutVer 14 through 32 the
            // record ends after it.
            iRet = srcBuf.readInt32( ref this.iIndexearly);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Like distancearray, this field and the two after it are set to 0 when absent, so
            // older data never leaves a value from a previous load.
            if (cutVer >= VERSION_iToprankscore)
            {
                iRet = srcBuf.readInt32(ref this.iToprankscore);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else 
            {
                this.iToprankscore = 0;
            }
            
            if (cutVer >= VERSION_iLastrewardscore)
            {
                iRet = srcBuf.readInt32(ref this.iLastrewardscore);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else 
            {
                this.iLastrewardscore = 0;
            }
            
            if (cutVer >= VERSION_iCurrewardscore)
            {
                iRet = srcBuf.readInt32(ref this.iCurrewardscore);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else 
            {
                this.iCurrewardscore = 0;
            }
            // Reaching this line means every read that ran succeeded, since each failing read has
            // already returned.
            return iRet;
        }

    }
    /// <summary>
    /// Reads a rival string read with a 64-byte limit, a bet ID, 16 integers, three unsigned 64-bit
    /// times, a request count, and then ten pvpItemInfo records whose size depends on the cutVer
    /// passed down.
    /// </summary>
    public class PvpMatchData : tsf4g_csharp_interface
    {
        public PvpMatchData()
        {
            // All buffers and the ten nested records are created here, so load can call
            // astPvpItem[i].load with no null checks. Putting null in any element would make load
            // throw a NullReferenceException.
            this.szMatchrival = new byte[64];
            this.statis = new int[16];
            this.astPvpItem = new pvpItemInfo[10]; 
            for (int i = 0; i < 10; i++ ) { 
                  this.astPvpItem[i] = new pvpItemInfo(); 
            } 
        }
        
        /// <summary>
        /// The version range is the same as pvpItemInfo's. Any cutVer this type accepts is also
        /// accepted by each nested record and reaches it unchanged.
        /// </summary>
        public static readonly uint BASEVERSION = 14;
        public static readonly uint CURRVERSION = 33;
        
        public byte[] szMatchrival;   /*匹配对手的roleDB*/
        public int iBetid;   /*竞猜id*/
        public int[] statis;   /*历史信息统计备用*/
        public ulong ullSettlementtime;   /*匹配结算时间*/
        public ulong ullMatchtime;   /*匹配时间*/
        public ulong ullReqmatchtime;   /*请求匹配的时间，用于做超时机器人
                                  (传的时候打包成了 高位：tdr_longlong_to_net
                                  (&data->ullReqmatchtime), 低位(int)time(NULL)   )*/
        public int iPvpmatchreqcnt;   /*pvp当天请求匹配次数*/
        public pvpItemInfo[] astPvpItem;   /*10个位置的对战数据*/
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) 
        {
            srcBuf.disableEndian();
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Example: cutVer 0 becomes 33, so each of the ten records reads 152 bytes, 1520 in
            // all. cutVer 15 stays 15, and each record reads 100 bytes, 1000 in all.
            if (0==cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // The rival string is read with a 64-byte limit into the 64-byte buffer allocated by
            // the constructor.
            iRet = srcBuf.readCString( ref  this.szMatchrival, 64);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iBetid);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // All sixteen statis entries are read on every call, 64 bytes, whatever they hold.
            for (int i=0; i<16; i++)
            {
                iRet = srcBuf.readInt32( ref this.statis[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            
            iRet = srcBuf.readUInt64( ref this.ullSettlementtime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt64( ref this.ullMatchtime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // ullReqmatchtime is read here as one unsigned 64-bit value; this load does not split
            // it into high and low parts.
            iRet = srcBuf.readUInt64( ref this.ullReqmatchtime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iPvpmatchreqcnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The ten records follow back to back. A failure in record k returns its error, with
            // records before k reloaded and records after k unchanged.
            for (int i=0; i<10; i++)
            {
                iRet = this.astPvpItem[i].load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            
            return iRet;
        }

    }
    /// <summary>
    /// Reads a signed 8-bit flag and then a 32-bit battle ID, 5 bytes, with nothing read between
    /// them.
    /// </summary>
    public class PvpFlag : tsf4g_csharp_interface
    {
        public PvpFlag()
        {
        }
        
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public sbyte chIsPvp;   /*0-非pvp，1-是pvp*/
        public int iPvpBattleId;   /*匹配后返回的battleid*/
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) 
        {
            srcBuf.disableEndian();
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0==cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // chIsPvp is stored exactly as read; values other than 0 and 1 are not rejected here.
            iRet = srcBuf.readInt8( ref this.chIsPvp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref this.iPvpBattleId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

    }
}
