/*
 * Defines a set of fixed-layout configuration records and fills each one from a TdrReadBuf. Every
 * class follows one pattern. The constructor allocates every nested object and fixed-size array,
 * construct() resets some fields to defaults, and load() reads the fields one after another from
 * the buffer in declaration order. Composite records (the three stage base configs,
 * StepBonusConfig and NewBossStageConfig) hand the same buffer and their clamped cutVer to child
 * load or construct calls, so a whole tree is read in one sequential pass. Each step yields a
 * TdrError.ErrorType, and the first error is returned at once, leaving the fields not yet read as
 * they were.
 */
using System;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// Record made of one UInt32 followed by a nested StageBaseConfig; its layout is exactly those
    /// two parts in that order.
    /// </summary>
    public class NormalStageBaseConfig : tsf4g_csharp_interface
    {
        public uint dwID;
        /// <summary>
        /// Created in the constructor and never replaced by any code here, so construct and load
        /// can call into it directly.
        /// </summary>
        public StageBaseConfig stConfig;
		public NormalStageBaseConfig()
        {
            stConfig = new StageBaseConfig();
        }
        /// <summary>
        /// These two values bound the cutVer that load accepts. With both at 1, every cutVer that
        /// passes the checks ends up as 1.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        /// <summary>
        /// Zeros dwID, then delegates the rest to the nested record and passes its error code back
        /// unchanged.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            this.dwID = 0;
            iRet = this.stConfig.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            return iRet;
        }

        /// <summary>
        /// Reads dwID, then the nested StageBaseConfig, from wherever the buffer currently stands.
        /// The order of the read calls is the binary layout, so reordering fields or calls shifts
        /// every later value.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Done before any read; each nested load calls it again on the same buffer.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one newer than this type handles, is treated as CURRVERSION. With
            // CURRVERSION 1, inputs 0 and 7 both become 1, and 1 stays 1.
            if (0 == cutVer || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            // Rejects a cutVer older than the oldest layout this type reads. With BASEVERSION 1,
            // no value left by the line above falls below it.
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // On a failed read the method returns at once, so dwID may be updated while stConfig
            // keeps whatever it held before.
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // The nested record is read from the same buffer right after dwID, using the cutVer
            // already clamped above.
            iRet = this.stConfig.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            return iRet;
        }
    };

    /// <summary>
    /// Same shape as NormalStageBaseConfig, plus a second UInt32, dwWorld, read between dwID and
    /// the nested StageBaseConfig.
    /// </summary>
    public class GuideStageBaseConfig : tsf4g_csharp_interface
    {
        public uint dwID;
        public uint dwWorld;
        public StageBaseConfig stConfig;
		public GuideStageBaseConfig()
        {
            this.stConfig = new StageBaseConfig();
        }
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        /// <summary>
        /// Zeros both scalars before resetting the nested record, so if stConfig.construct fails
        /// the scalars are already zero.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            this.dwID = 0;
            this.dwWorld = 0;
            iRet = this.stConfig.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            return iRet;
        }

        /// <summary>
        /// Layout is dwID, dwWorld, then StageBaseConfig, each read in that order with an early
        /// return on the first error.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // dwWorld must follow dwID. Swapping these two calls would exchange the values with no
            // error reported, since both are UInt32.
            iRet = srcBuf.readUInt32(ref this.dwWorld);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // The nested record begins right after the two UInt32 values.
            iRet = this.stConfig.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            return iRet;
        }
    };

    /// <summary>
    /// Seven UInt32 scalars followed by a nested StageBaseConfig. NewBossStageConfig reads the same
    /// skill and Thurder values after its StageBaseConfig, whereas this record places the nested
    /// config last.
    /// </summary>
    public class BossStageBaseConfig : tsf4g_csharp_interface
    {
        public uint dwID;
        public uint dwStageLimit;
        public uint dwSkillActHp;
        public uint dwSkillFrame;
        public uint dwThurderDamage;
        public uint dwThurderThreshold;
        public uint dwThurderLinkParam;
        public StageBaseConfig stConfig;
		public BossStageBaseConfig()
        {
            stConfig = new StageBaseConfig();
        }
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        /// <summary>
        /// Zeros all seven scalars, then resets stConfig and returns its result.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            this.dwID = 0;
            this.dwStageLimit = 0;
            this.dwSkillActHp = 0;
            this.dwSkillFrame = 0;
            this.dwThurderDamage = 0;
            this.dwThurderThreshold = 0;
            this.dwThurderLinkParam = 0;
            iRet = this.stConfig.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            return iRet;
        }

        /// <summary>
        /// Reads the seven UInt32 values in declaration order and then stConfig. A failure part way
        /// leaves earlier fields updated and later ones unchanged: an error on dwSkillFrame, for
        /// example, keeps the old dwThurderDamage.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwStageLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwSkillActHp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwSkillFrame);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwThurderDamage);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwThurderThreshold);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwThurderLinkParam);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // stConfig is read last here, after dwThurderLinkParam, so the seven scalars must all
            // be present before it in the buffer.
            iRet = this.stConfig.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            return iRet;
        }
    };

    /// <summary>
    /// Two Int32 values read in order; this is the element type of StepBonusConfig's fixed list.
    /// </summary>
    public class StepBonusNode : tsf4g_csharp_interface
    {
        public int iWeight;
        public int iType;
		/// <summary>
		/// Does nothing, so both fields start at the C# default of 0.
		/// </summary>
		public StepBonusNode()
        {
        }
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        /// <summary>
        /// Leaves iWeight and iType untouched and only reports success, so calling it on a loaded
        /// node does not clear the node.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // iWeight comes first in the buffer; each node takes exactly two Int32 reads.
            iRet = srcBuf.readInt32(ref this.iWeight);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            return iRet;
        }
    };

    /// <summary>
    /// An Int32 id followed by exactly ten StepBonusNode records. The count 10 appears in both the
    /// constructor and load and the two must stay equal: a larger loop in load would index past the
    /// array, and a smaller one would leave trailing nodes unread.
    /// </summary>
    public class StepBonusConfig : tsf4g_csharp_interface
    {
        public int iID;
        public StepBonusNode[] astStepBonusNodeList;
		public StepBonusConfig()
        {
            // Each slot gets its own node here because load writes into existing elements and does
            // not create them.
            astStepBonusNodeList = new StepBonusNode[10];
            for (int i=0;i<10;++i)
            {
                astStepBonusNodeList[i] = new StepBonusNode();
            }
        }
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        /// <summary>
        /// Resets nothing, not even the ten nodes; it only reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Reads iID, then the ten nodes in index order, each through StepBonusNode.load with this
        /// record's clamped cutVer.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readInt32(ref this.iID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // All ten nodes are read every time, because no count field limits the loop. If node 4
            // fails, nodes 0 to 3 hold new values, node 4 may be half read, and nodes 5 to 9 keep
            // their old values.
            for (int i = 0; i < 10; ++i)
            {
                iRet = this.astStepBonusNodeList[i].load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return (iRet);
                }
            }
            return iRet;
        }
    };

    /// <summary>
    /// Eight Int32 fields with no nested records, read in declaration order.
    /// </summary>
    public class StageGamePlayConfig : tsf4g_csharp_interface
    {
        public int iID;
        public int iType;
        public int iBuffID;
        public int iBuffObject;
        public int iUpdateTime;
        public int iUpdateStep;
        public int iValueType;
        public int iValue;
		public StageGamePlayConfig()
        {
        }
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        /// <summary>
        /// Reports success without touching any field, so values from an earlier load survive.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Reads iID, iType, iBuffID, iBuffObject, iUpdateTime, iUpdateStep, iValueType and iValue
        /// in that order. Each value comes from the buffer's next position, so this order alone
        /// decides which bytes land in which field.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readInt32(ref this.iID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iBuffID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iBuffObject);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iUpdateTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iUpdateStep);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iValueType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            return iRet;
        }
    };

    /// <summary>
    /// Flat record of scalars, three fixed-size byte strings and a fixed array of 30 Int32 values,
    /// with no nested records.
    /// </summary>
    public class ClassicConfig : tsf4g_csharp_interface
    {
        public uint dwID;
        /// <summary>
        /// Fixed buffer of 64 bytes; load passes the same 64 to readCString, so the allocation and
        /// the read length must change together.
        /// </summary>
        public byte[] szName;
        public int iBattleBack;
        public int iBgMusic;
        public uint dwSwingCost;
        public uint dwFailSwingCost;
        public int iLimit;
        public uint dwOverType;
        public int iOverParam;
        public int iFailEventID;
        public int iBuyItem1;
        public int iBuyItem2;
        public int iBuyItem3;
        public int iBuyItem4;
        public int iMaxBlockColor;
        public int iMonsterNum;
        /// <summary>
        /// Always 30 entries. load reads all 30 whatever iMonsterNum says, so iMonsterNum does not
        /// change the layout.
        /// </summary>
        public int[] Monsters;
        public int iPatternID;
        public int iHasTeach;
        /// <summary>
        /// 64-byte buffer, matched by the 64 passed to readCString in load.
        /// </summary>
        public byte[] szTeachSpriteName;
        /// <summary>
        /// 200-byte buffer, matched by the 200 passed to readCString in load.
        /// </summary>
        public byte[] szTeachDesc;
        /// <summary>
        /// Read as a single byte with readUInt8, unlike the four-byte fields around it.
        /// </summary>
        public byte bHasTeachEveryTime;
        public uint dwStageLimit;
		/// <summary>
		/// Allocates the four fixed-size arrays. construct does not clear them, so their contents
		/// survive a reset.
		/// </summary>
		public ClassicConfig()
        {
            szName = new byte[64];
            Monsters = new int[30];
            szTeachSpriteName = new byte[64];
            szTeachDesc = new byte[200];
        }
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        /// <summary>
        /// Resets every scalar. szName, Monsters and the two teach strings are left as they are.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            this.dwID = 0;
            this.iBattleBack = 0;
            // Non-zero default: iBgMusic starts at 2, not 0.
            this.iBgMusic = 2;
            this.dwSwingCost = 0;
            this.dwFailSwingCost = 0;
            this.iLimit = 0;
            this.dwOverType = 0;
            this.iOverParam = 0;
            // iFailEventID defaults to -1, the only negative default set by any construct in this
            // file.
            this.iFailEventID = -1;
            this.iBuyItem1 = 0;
            this.iBuyItem2 = 0;
            this.iBuyItem3 = 0;
            this.iBuyItem4 = 0;
            this.iMaxBlockColor = 0;
            this.iMonsterNum = 0;
            this.iPatternID = 0;
            this.iHasTeach = 0;
            this.bHasTeachEveryTime = 0;
            this.dwStageLimit = 0;
            return iRet;
        }

        /// <summary>
        /// Reads the fields in declaration order. Each readCString is given the capacity allocated
        /// in the constructor, and the strings sit between numeric fields.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // 64 matches the szName array allocated in the constructor.
            iRet = srcBuf.readCString(ref this.szName, 64);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iBattleBack);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iBgMusic);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwSwingCost);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwFailSwingCost);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwOverType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iOverParam);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // The -1 default from construct is overwritten here by whatever the buffer holds.
            iRet = srcBuf.readInt32(ref this.iFailEventID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iBuyItem1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iBuyItem2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iBuyItem3);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iBuyItem4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iMaxBlockColor);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // iMonsterNum is only stored here; it does not bound the loop below.
            iRet = srcBuf.readInt32(ref this.iMonsterNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // Fills Monsters[0] to Monsters[29] in index order. A failure at index k leaves
            // entries k+1 to 29 with their previous values.
            for (int i = 0; i < 30; ++i)
            {
                iRet = srcBuf.readInt32(ref this.Monsters[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return (iRet);
                }
            }
            iRet = srcBuf.readInt32(ref this.iPatternID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iHasTeach);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // 64 matches the szTeachSpriteName allocation.
            iRet = srcBuf.readCString(ref this.szTeachSpriteName, 64);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // 200 matches the szTeachDesc allocation.
            iRet = srcBuf.readCString(ref this.szTeachDesc, 200);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // One byte here, between the 200-byte description and the final UInt32.
            iRet = srcBuf.readUInt8(ref this.bHasTeachEveryTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // dwStageLimit is the last value of the record; nothing is read after it.
            iRet = srcBuf.readUInt32(ref this.dwStageLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            return iRet;
        }
    };

    /// <summary>
    /// Six Int32 values read in declaration order. There are no nested records, and construct
    /// changes nothing.
    /// </summary>
    public class StageResetChallenge : tsf4g_csharp_interface
    {
        public int iWorldID;
        public int iStageID;
        public int iCoin;
        public int iDiamond;
        public int iCoinResetLimit;
        public int iDiamondResetLimit;
		public StageResetChallenge()
        {
        }
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        /// <summary>
        /// Reports success without resetting any field.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Reads the world and stage ids first, then the two amounts, then the two reset limits.
        /// Each read returns at once on error.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readInt32(ref this.iWorldID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iStageID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iCoin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iDiamond);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iCoinResetLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iDiamondResetLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            return iRet;
        }
    };
    /// <summary>
    /// A pair of Int32 values, iMonsterID then iRate; this is the element type of
    /// NewBossStageConfig.astMonster.
    /// </summary>
    public class NewBossConfig : tsf4g_csharp_interface
    {
        public int iMonsterID;
        public int iRate;
		public NewBossConfig()
        {
        }
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        /// <summary>
        /// Reports success without resetting either field.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Reads iMonsterID, then iRate; each entry takes exactly two Int32 reads in the parent's
        /// list.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readInt32(ref this.iMonsterID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iRate);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            return iRet;
        }
    };

    /// <summary>
    /// Three Int32 values, iDropID, iBoxID and iRate; this is the element type of
    /// NewBossStageConfig.astReward.
    /// </summary>
    public class NewBossRewardConfig : tsf4g_csharp_interface
    {
        public int iDropID;
        public int iBoxID;
        public int iRate;
		public NewBossRewardConfig()
        {
        }
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        /// <summary>
        /// Returns success and leaves the fields as they are. NewBossStageConfig.construct calls
        /// this for each reward slot, which therefore does not clear them.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Reads iDropID, iBoxID and iRate in that order; each entry takes three Int32 reads in the
        /// parent's list.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readInt32(ref this.iDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iBoxID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iRate);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            return iRet;
        }
    };

    /// <summary>
    /// Composite record: two Int32 ids, six monster entries, six reward entries, a nested
    /// StageBaseConfig and six UInt32 values, read in that order.
    /// </summary>
    public class NewBossStageConfig : tsf4g_csharp_interface
    {
        public int iID;
        public int iDifficulty;
        public NewBossConfig[] astMonster;
        public NewBossRewardConfig[] astReward;
        public StageBaseConfig stConfig;
        public uint dwSkillActHp;
        public uint dwSkillFrame;
        public uint dwThurderDamage;
        public uint dwThurderThreshold;
        public uint dwThurderLinkParam;
        public uint dwStarsPoint;
		/// <summary>
		/// Both arrays get six pre-built elements so construct and load can call methods on every
		/// slot directly.
		/// </summary>
		public NewBossStageConfig()
        {
            astMonster = new NewBossConfig[6];
            for (int i=0;i< 6;++i)
            {
                astMonster[i] = new NewBossConfig();
            }
            astReward = new NewBossRewardConfig[6];
            for (int i=0;i< 6;++i)
            {
                astReward[i] = new NewBossRewardConfig();
            }
            stConfig = new StageBaseConfig();
        }
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        /// <summary>
        /// Resets the ids, calls construct on every element and on stConfig, then zeros the six
        /// trailing scalars. An error from stConfig returns before those scalars are zeroed.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            this.iID = 0;
            this.iDifficulty = 0;
            // NewBossConfig.construct only reports success, so this loop leaves the monster
            // entries as they were.
            for (int i = 0; i < 6; ++i)
            {
                iRet = this.astMonster[i].construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return (iRet);
                }
            }
            for (int i = 0; i < 6; ++i)
            {
                iRet = this.astReward[i].construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return (iRet);
                }
            }
            iRet = this.stConfig.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            this.dwSkillActHp = 0;
            this.dwSkillFrame = 0;
            this.dwThurderDamage = 0;
            this.dwThurderThreshold = 0;
            this.dwThurderLinkParam = 0;
            this.dwStarsPoint = 0;
            return iRet;
        }

        /// <summary>
        /// Read order differs from BossStageBaseConfig: here stConfig comes before dwSkillActHp and
        /// the Thurder values, and dwStarsPoint is last.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readInt32(ref this.iID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readInt32(ref this.iDifficulty);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // Six NewBossConfig entries of two Int32 each, then six NewBossRewardConfig entries of
            // three Int32 each. The count 6 must match the arrays built in the constructor.
            for (int i = 0; i < 6; ++i)
            {
                iRet = this.astMonster[i].load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return (iRet);
                }
            }
            for (int i = 0; i < 6; ++i)
            {
                iRet = this.astReward[i].load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return (iRet);
                }
            }
            // stConfig sits between the reward list and the skill values, so however much the
            // nested record reads decides where dwSkillActHp is read from.
            iRet = this.stConfig.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwSkillActHp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwSkillFrame);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwThurderDamage);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwThurderThreshold);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwThurderLinkParam);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // dwStarsPoint is the final value and has no counterpart in BossStageBaseConfig.
            iRet = srcBuf.readUInt32(ref this.dwStarsPoint);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            return iRet;
        }
    };


    /// <summary>
    /// Four UInt32 values followed by a 32-byte string read with readCString.
    /// </summary>
    public class VersionControlConfig : tsf4g_csharp_interface
    {
        public uint dwID;
        public uint dwType;
        public uint dwParam;
        public uint dwValue;
        public byte[] szOpenTime;
		public VersionControlConfig()
        {
            // 32 here matches the length passed to readCString in load.
            szOpenTime = new byte[32];
        }
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        /// <summary>
        /// Leaves every field, including szOpenTime, unchanged and reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // The four UInt32 values come first, in declaration order, each returning at once on
            // error.
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwParam);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            iRet = srcBuf.readUInt32(ref this.dwValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            // The string is the final field, read with the same 32 the constructor allocated.
            iRet = srcBuf.readCString(ref this.szOpenTime, 32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return (iRet);
            }
            return iRet;
        }
    };
}
