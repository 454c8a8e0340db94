/*
 * Reads a tree of fixed-layout records from a TDR read buffer. Each record's load clamps the
 * requested cut version, reads its scalar fields in declaration order, then calls load on each
 * preallocated child with the clamped version, and returns at the first error code. Count fields
 * such as dwNum, nNum or bNum are read as plain values, and every array is walked in full to its
 * fixed size, so sizes vary only with version-gated fields and the block union. CBlockUnionInfo
 * takes its selector from the type byte that CSBlockBoardInfo reads just before it. Constructors
 * allocate every array element up front and never call construct; where construct sets values,
 * they include the same defaults load uses for fields absent from older versions.
 */
namespace PkgCS {
    using System.Text;

    /// <summary>
    /// Three unsigned 32-bit values read back to back, so one record takes 12 bytes in the stream.
    /// No field is version-gated.
    /// </summary>
    public class CSCommonRewardAttributeStruct : tsf4g_csharp_interface
    {
        public CSCommonRewardAttributeStruct()
        {
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Sets no fields and always returns NO_ERROR, so the three values keep whatever they held,
        /// which is zero on a new object.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Reads dwID, dwNum and dwType in that order and returns the first error from the buffer.
        /// On an error, fields already read hold new values and the rest keep their old ones.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 and any value above CURRVERSION both become CURRVERSION, so a request
            // for version 5 here is read as version 1. The clamped value, not the caller's, is
            // what nested loads receive.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            // The version check comes before any read call, so a refused version leaves every
            // field untouched.
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The order of these reads is the wire layout; swapping two calls would assign each
            // value to the wrong field without any error.
            ret = srcBuf.readUInt32(ref dwID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readUInt32(ref dwNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readUInt32(ref dwType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            return ret;
        }
        public uint dwID;
        public uint dwNum;
        public uint dwType;
    }

    /// <summary>
    /// A pile ID and a count followed by exactly 10 attribute records: 8 + 10 × 12 = 128 bytes per
    /// pile.
    /// </summary>
    public class CSCommonRewardAttributePile : tsf4g_csharp_interface
    {
        public CSCommonRewardAttributePile()
        {
            // All 10 elements are created here because load calls load on each slot and has no
            // null check.
            astInfo = new CSCommonRewardAttributeStruct[10];
            for ( int i = 0; i < 10; ++i)
            {
                astInfo[i] = new PkgCS.CSCommonRewardAttributeStruct();
            }
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Reads the two header values, then the ten attribute records. It stops at the first
        /// failing record, so earlier slots are refreshed and later ones keep their previous
        /// contents.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwPileID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readUInt32(ref dwNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            // All 10 slots are read whatever dwNum holds. For example, dwNum 3 still consumes 120
            // bytes of attribute records, and slots 3 to 9 take whatever the stream carries.
            for (int i0 = 0; i0 < 10; ++i0)
            {
                // Passes the clamped cutVer, which is 1 here, so a caller's 0 or out-of-range
                // value never reaches the child unchanged.
                ret = astInfo[i0].load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return  ret;
                }
            }
            return ret;
        }
        public uint dwPileID;
        public uint dwNum;
        public PkgCS.CSCommonRewardAttributeStruct[] astInfo;
    }

    /// <summary>
    /// A count followed by 50 piles: 4 + 50 × 128 = 6404 bytes in the stream.
    /// </summary>
    public class CSCommonRewarAttributeWarehouse : tsf4g_csharp_interface
    {
        public CSCommonRewarAttributeWarehouse()
        {
            // Creates 50 piles, and each pile's constructor creates 10 attribute records, so one
            // warehouse allocates 550 child objects before anything is read.
            astInfo = new CSCommonRewardAttributePile[50];
            for ( int i = 0; i < 50; ++i)
            {
                astInfo[i] = new PkgCS.CSCommonRewardAttributePile();
            }
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // dwNum is stored but does not bound the loop below.
            ret = srcBuf.readUInt32(ref dwNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            // Reads piles in order. A failure in pile k leaves piles 0 to k−1 refreshed, pile k
            // partly refreshed and the later piles as they were.
            for (int i0 = 0; i0 < 50; ++i0)
            {
                ret = astInfo[i0].load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return  ret;
                }
            }
            return ret;
        }
        public uint dwNum;
        public PkgCS.CSCommonRewardAttributePile[] astInfo;
    }

    /// <summary>
    /// Five signed 32-bit settings. Only the last one depends on the cut version.
    /// </summary>
    public class GameVitalConfig : tsf4g_csharp_interface
    {
        public GameVitalConfig()
        {
        }

        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// CURRVERSION equals VERSION_iGoldTransRate, so a default request (cutVer 0) reads all
        /// five values, 20 bytes.
        /// </summary>
        public static readonly uint CURRVERSION = 13;
        public static readonly uint VERSION_iGoldTransRate = 13;
        /// <summary>
        /// Fills all five fields with fixed defaults. The constructor does not call this, so a new
        /// object holds zeros until construct or load runs.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            iDistanceFactor = 12;
            iPerformanceFactor = 100;
            iScoreFactor = 100;
            iPixelPerMeter = 69;
            iGoldTransRate = 100;
            return ret;
        }
        /// <summary>
        /// Reads four settings unconditionally and the gold rate only when the clamped version
        /// allows it.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt32(ref iDistanceFactor);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readInt32(ref iPerformanceFactor);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readInt32(ref iScoreFactor);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readInt32(ref iPixelPerMeter);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            // With cutVer 12 only 16 bytes are read and iGoldTransRate falls back to 100. With 13
            // or 0, 20 bytes are read.
            if (VERSION_iGoldTransRate <= cutVer)
            {
                ret = srcBuf.readInt32(ref iGoldTransRate);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return  ret;
                }
            }
            else
            {
                // This fallback matches the value construct assigns, so both places must change
                // together for old and new objects to agree.
                iGoldTransRate = 100;
            }
            return ret;
        }
        public int iDistanceFactor;
        public int iPerformanceFactor;
        public int iScoreFactor;
        public int iPixelPerMeter;
        public int iGoldTransRate;
    }

    /// <summary>
    /// Two unsigned 64-bit identifiers read in order, 16 bytes. No field is version-gated.
    /// </summary>
    public class Account : tsf4g_csharp_interface
    {
        public Account()
        {
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Reads ullWxId, then ullAccountId, returning the first buffer error. A failure on the
        /// second leaves the first updated.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt64(ref ullWxId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readUInt64(ref ullAccountId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            return ret;
        }
        public ulong ullWxId;
        public ulong ullAccountId;
    }

    /// <summary>
    /// A signed status followed by a terminated byte string that exists in the stream only from
    /// version 10 on.
    /// </summary>
    public class AccountStatus : tsf4g_csharp_interface
    {
        public AccountStatus()
        {
            // The 128-byte size must match the bound that load passes to readCString.
            szExtra = new byte[128];
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 10;
        /// <summary>
        /// Equals CURRVERSION, so a default request reads the string.
        /// </summary>
        public static readonly uint VERSION_szExtra = 10;
        /// <summary>
        /// Sets iStatus to 0 and places the default text in szExtra. It returns
        /// TDR_ERR_STR_LEN_TOO_BIG instead if the default plus its terminator would not fit.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            iStatus = 0;
            byte[] defaultExtra = System.Text.Encoding.ASCII.GetBytes("NULL");
            // The check leaves one byte for the terminator: 4 bytes of default against 127 usable
            // bytes here, so it passes.
            if (defaultExtra.GetLength( 0) > szExtra.GetLength( 0) - 1)
            {
                return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // The default is copied and then terminated, so a longer text left by an earlier load
            // does not show through after it.
            for ( int i0 = 0; i0 < defaultExtra.GetLength( 0); i0++)
            {
                szExtra[i0] = defaultExtra[i0];
            }
            szExtra[defaultExtra.GetLength( 0)] = 0;
            return ret;
        }
        /// <summary>
        /// Reads the status, then either the string or nothing, depending on the clamped version.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt32(ref iStatus);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            // cutVer 10 or 0 reads the string with the 128-byte bound. cutVer 1 to 9 reads only
            // the 4-byte status and rebuilds the default text exactly as construct does, so the
            // two copies must stay identical.
            if (VERSION_szExtra <= cutVer)
            {
                ret = srcBuf.readCString(ref szExtra, 128);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return  ret;
                }
            }
            else
            {
                // ASCII encoding gives one byte per character, so the default is 4 bytes long.
                byte[] defaultExtra = System.Text.Encoding.ASCII.GetBytes("NULL");
                if (defaultExtra.GetLength( 0) > szExtra.GetLength( 0) - 1)
                {
                    return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                for ( int i0 = 0; i0 < defaultExtra.GetLength( 0); i0++)
                {
                    szExtra[i0] = defaultExtra[i0];
                }
                // Only the terminator at index 4 marks the end. Bytes from index 5 on keep
                // whatever an earlier load left there.
                szExtra[defaultExtra.GetLength( 0)] = 0;
            }
            return ret;
        }
        public int iStatus;
        public byte[] szExtra;
    }

    /// <summary>
    /// Three signed 16-bit values, 6 bytes per record, with no version gating.
    /// </summary>
    public class CSClientStatisticAttr : tsf4g_csharp_interface
    {
        public CSClientStatisticAttr()
        {
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Reads nKey, nValue1 and nValue2 in order. The first failing read ends the load with the
        /// earlier values already replaced.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt16(ref nKey);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readInt16(ref nValue1);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readInt16(ref nValue2);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            return ret;
        }
        public short nKey;
        public short nValue1;
        public short nValue2;
    }

    /// <summary>
    /// Two signed 16-bit header values followed by 20 statistic records: 4 + 20 × 6 = 124 bytes.
    /// </summary>
    public class CSClientStatisticPile : tsf4g_csharp_interface
    {
        public CSClientStatisticPile()
        {
            // Each of the 20 slots must exist before load, which dereferences every element.
            astCSClientStatisticAttr = new CSClientStatisticAttr[20];
            for ( int i = 0; i < 20; ++i)
            {
                astCSClientStatisticAttr[i] = new PkgCS.CSClientStatisticAttr();
            }
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt16(ref nPileID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readInt16(ref nNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            // All 20 records are read regardless of nNum, so the stream always carries the full
            // fixed block.
            for (int i0 = 0; i0 < 20; ++i0)
            {
                ret = astCSClientStatisticAttr[i0].load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return  ret;
                }
            }
            return ret;
        }
        public short nPileID;
        public short nNum;
        public PkgCS.CSClientStatisticAttr[] astCSClientStatisticAttr;
    }

    /// <summary>
    /// A 16-bit count followed by exactly 2 piles: 2 + 2 × 124 = 250 bytes.
    /// </summary>
    public class CSClientStatisticWareHouse : tsf4g_csharp_interface
    {
        public CSClientStatisticWareHouse()
        {
            astCSClientStatisticPile = new CSClientStatisticPile[2];
            for ( int i = 0; i < 2; ++i)
            {
                astCSClientStatisticPile[i] = new PkgCS.CSClientStatisticPile();
            }
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt16(ref nNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            // Loads both piles in order with the clamped version and stops at the first error.
            for (int i0 = 0; i0 < 2; ++i0)
            {
                ret = astCSClientStatisticPile[i0].load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return  ret;
                }
            }
            return ret;
        }
        public short nNum;
        public PkgCS.CSClientStatisticPile[] astCSClientStatisticPile;
    }

    /// <summary>
    /// Six raw bytes read one at a time into a fixed array.
    /// </summary>
    public class CSBlockBoardState : tsf4g_csharp_interface
    {
        public CSBlockBoardState()
        {
            // The array must already have 6 elements, because load writes each byte straight into
            // a slot through ref.
            szState = new byte[6];
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Each read lands directly in szState[i0]. A failure at slot 3 leaves slots 0 to 2 new
            // and slots 3 to 5 unchanged.
            for (int i0 = 0; i0 < 6; ++i0)
            {
                ret = srcBuf.readUInt8(ref szState[i0]);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return  ret;
                }
            }
            return ret;
        }
        public byte[] szState;
    }

    /// <summary>
    /// A signed byte, an unsigned byte, a signed 16-bit value and two more unsigned bytes: 1 + 1 +
    /// 2 + 1 + 1 = 6 bytes.
    /// </summary>
    public class CSBlockInfo : tsf4g_csharp_interface
    {
        public CSBlockInfo()
        {
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// chPos is the only field read as a signed 8-bit value. The rest follow in declaration
        /// order and the first error ends the load.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt8(ref chPos);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readUInt8(ref bBlock);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readInt16(ref nReason);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readUInt8(ref bSeq);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readUInt8(ref bSubReason);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            return ret;
        }
        public sbyte chPos;
        public byte bBlock;
        public short nReason;
        public byte bSeq;
        public byte bSubReason;
    }

    /// <summary>
    /// nReason, bSeq and bSubReason in the same order as in CSBlockInfo, without the two leading
    /// bytes, then a 32-bit pattern ID: 2 + 1 + 1 + 4 = 8 bytes.
    /// </summary>
    public class CSBlockApplyPattern : tsf4g_csharp_interface
    {
        public CSBlockApplyPattern()
        {
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Reads the four fields in order. A failure partway leaves the earlier fields updated.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt16(ref nReason);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readUInt8(ref bSeq);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readUInt8(ref bSubReason);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readUInt32(ref dwPatternID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            return ret;
        }
        public short nReason;
        public byte bSeq;
        public byte bSubReason;
        public uint dwPatternID;
    }

    /// <summary>
    /// A selector-driven union: 0, 1 and 2 choose the block info, board state or apply-pattern
    /// member, and any other value uses the single reserve byte. Unlike the other records it does
    /// not implement the interface, since construct and load both take the selector first.
    /// </summary>
    public class CBlockUnionInfo
    {
        public CBlockUnionInfo()
        {
            // Every member starts null. Only the member matching a selector is created, on the
            // first construct or load with that selector.
            stCSBlockInfo = null;
            stCSBlockBoardState = null;
            stCSBlockApplyPattern = null;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// For selectors 0 to 2 it creates the member if needed and returns that member's construct
        /// result. Any other selector just zeroes chReserve.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct(long selector)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == selector)
            {
                if ( null == stCSBlockInfo)
                {
                    stCSBlockInfo = new PkgCS.CSBlockInfo();
                }
                ret = stCSBlockInfo.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            else if (1 == selector)
            {
                if ( null == stCSBlockBoardState)
                {
                    stCSBlockBoardState = new PkgCS.CSBlockBoardState();
                }
                ret = stCSBlockBoardState.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            else if (2 == selector)
            {
                if ( null == stCSBlockApplyPattern)
                {
                    stCSBlockApplyPattern = new PkgCS.CSBlockApplyPattern();
                }
                ret = stCSBlockApplyPattern.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            else
            {
                chReserve = 0;
            }
            return ret;
        }
        /// <summary>
        /// Dispatches on the selector and reads only the chosen member's payload: 6, 6 or 8 bytes
        /// for selectors 0, 1 and 2, and 1 byte otherwise. For example, selector 7 reads one signed
        /// byte into chReserve.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(long selector, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            // Here the version is clamped before ret is declared. Nothing has been read yet, so
            // the order has no effect on the buffer.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Members created by earlier loads with other selectors are not cleared. After loading
            // with selector 0 and then 2, both stCSBlockInfo and stCSBlockApplyPattern are
            // non-null, so only the selector shows which one is current.
            if (0 == selector)
            {
                if ( null == stCSBlockInfo)
                {
                    stCSBlockInfo = new PkgCS.CSBlockInfo();
                }
                ret = stCSBlockInfo.load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            else if (1 == selector)
            {
                if ( null == stCSBlockBoardState)
                {
                    stCSBlockBoardState = new PkgCS.CSBlockBoardState();
                }
                ret = stCSBlockBoardState.load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            else if (2 == selector)
            {
                if ( null == stCSBlockApplyPattern)
                {
                    stCSBlockApplyPattern = new PkgCS.CSBlockApplyPattern();
                }
                ret = stCSBlockApplyPattern.load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            else
            {
                // This branch catches every selector outside 0 to 2, including negative values
                // from callers that pass a long directly.
                ret = srcBuf.readInt8(ref chReserve);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            return ret;
        }
        public sbyte chReserve;
        public PkgCS.CSBlockInfo stCSBlockInfo;
        public PkgCS.CSBlockBoardState stCSBlockBoardState;
        public PkgCS.CSBlockApplyPattern stCSBlockApplyPattern;
    }

    /// <summary>
    /// One board entry: a type byte followed by the union payload it selects, so 7, 7, 9 or 2 bytes
    /// depending on the type.
    /// </summary>
    public class CSBlockBoardInfo : tsf4g_csharp_interface
    {
        public CSBlockBoardInfo()
        {
            // The union is created empty. Its member is made later, by load, for whichever type
            // byte arrives.
            stInfo = new CBlockUnionInfo();
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Leaves bType and stInfo untouched. The union's own construct needs a selector and is not
        /// called from here.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt8(ref bType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            // The byte widens to the union's long selector. Values range from 0 to 255, and every
            // value of 3 or more takes the reserve branch.
            ret = stInfo.load(bType, ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            return ret;
        }
        public byte bType;
        public PkgCS.CBlockUnionInfo stInfo;
    }

    /// <summary>
    /// A pattern ID and a 16-bit count followed by 20000 board entries. With the 6-byte header, the
    /// stream spans from 6 + 20000 × 2 = 40006 bytes when every entry uses the reserve branch to 6
    /// + 20000 × 9 = 180006 bytes when every entry is type 2.
    /// </summary>
    public class CSBlockCheckInfo : tsf4g_csharp_interface
    {
        public CSBlockCheckInfo()
        {
            // Creates 20000 board entries, each with an empty union, before any read. Union
            // members are added one per entry during load.
            astInfo = new CSBlockBoardInfo[20000];
            for ( int i = 0; i < 20000; ++i)
            {
                astInfo[i] = new PkgCS.CSBlockBoardInfo();
            }
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Reads the header, then every entry in sequence. The first failing entry ends the load,
        /// and later entries keep their previous contents.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwPatternID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readInt16(ref nNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            // The loop always runs to 20000 whatever nNum holds. Each entry's length depends on
            // its own type byte, so entries can only be parsed in order and no entry can be
            // located without reading all earlier ones.
            for (int i0 = 0; i0 < 20000; ++i0)
            {
                ret = astInfo[i0].load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return  ret;
                }
            }
            return ret;
        }
        public uint dwPatternID;
        public short nNum;
        public PkgCS.CSBlockBoardInfo[] astInfo;
    }

    /// <summary>
    /// Monster values with three version-gated fields. Fields missing for the requested version are
    /// set to zero instead of being read.
    /// </summary>
    public class AttributeMonsterStruct : tsf4g_csharp_interface
    {
        public AttributeMonsterStruct()
        {
        }

        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// The monster ID appears at version 36 and both coefficients at 35, so the field set grows
        /// with the clamped version.
        /// </summary>
        public static readonly uint CURRVERSION = 36;
        public static readonly uint VERSION_dwMonsterID = 36;
        public static readonly uint VERSION_fPowerCoe = 35;
        public static readonly uint VERSION_fHPCoe = 35;
        /// <summary>
        /// Sets nothing. The zero fallbacks below are applied only through load.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Size by clamped version: 36 (or 0) reads 20 bytes, 35 reads 16 bytes with dwMonsterID
        /// set to 0, and 1 to 34 reads 8 bytes with the ID and both coefficients set to 0.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The ID gate comes before dwPower and dwHp, so at version 36 the ID is the first
            // value in the stream.
            if (VERSION_dwMonsterID <= cutVer)
            {
                ret = srcBuf.readUInt32(ref dwMonsterID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return  ret;
                }
            }
            else
            {
                dwMonsterID = 0;
            }
            ret = srcBuf.readUInt32(ref dwPower);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readUInt32(ref dwHp);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            // The two coefficient gates share version 35, so both floats are present together or
            // both are set to zero.
            if (VERSION_fPowerCoe <= cutVer)
            {
                ret = srcBuf.readFloat(ref fPowerCoe);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return  ret;
                }
            }
            else
            {
                fPowerCoe = 0;
            }
            if (VERSION_fHPCoe <= cutVer)
            {
                ret = srcBuf.readFloat(ref fHPCoe);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return  ret;
                }
            }
            else
            {
                fHPCoe = 0;
            }
            return ret;
        }
        public uint dwMonsterID;
        public uint dwPower;
        public uint dwHp;
        public float fPowerCoe;
        public float fHPCoe;
    }

    /// <summary>
    /// A pile ID, an unsigned byte count and exactly 50 monster records. At version 36 that is 5 +
    /// 50 × 20 = 1005 bytes, and at version 35 it is 5 + 50 × 16 = 805.
    /// </summary>
    public class AttributeMonsterPile : tsf4g_csharp_interface
    {
        public AttributeMonsterPile()
        {
            astAttrs = new AttributeMonsterStruct[50];
            for ( int i = 0; i < 50; ++i)
            {
                astAttrs[i] = new PkgCS.AttributeMonsterStruct();
            }
        }

        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Matches the record's CURRVERSION, so a default request reaches each record as 36 and
        /// includes the monster ID. A lower value here would cap what the records can read.
        /// </summary>
        public static readonly uint CURRVERSION = 36;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret =  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwPileID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            ret = srcBuf.readUInt8(ref bNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return  ret;
            }
            // All 50 records are read with the same clamped version whatever bNum holds, so every
            // record in one pile has the same layout.
            for (int i0 = 0; i0 < 50; ++i0)
            {
                ret = astAttrs[i0].load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return  ret;
                }
            }
            return ret;
        }
        public uint dwPileID;
        public byte bNum;
        public PkgCS.AttributeMonsterStruct[] astAttrs;
    }

}
