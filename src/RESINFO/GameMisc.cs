/*
 * Holds a large set of game tuning values plus three default pet-helper entries, decoded from a
 * TDR read buffer. GameMiscData.load reads its scalar fields one by one in declaration order. It
 * hands the astDefaultPetHelper block to DefaultPetHelper.load on each of three preallocated
 * entries, and reads RebornEvents as three inline 32-bit integers. The read order is the stream
 * layout: inserting, removing or reordering a read shifts every value that follows. Each read
 * returns its error at once, so a failure leaves the record partly updated.
 */
namespace RESINFO
{
    /// <summary>
    /// One pet-helper entry of three unsigned 32-bit values. GameMiscData reads it in place within
    /// its own stream rather than as a separate record.
    /// </summary>
    public class DefaultPetHelper : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public uint dwPetType;
        public uint dwPetLevel;
        public uint dwPetBreakLevel;
        public DefaultPetHelper()
        {
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Shares the buffer with its caller. When called from GameMiscData.load, its three reads
        /// take the values that come directly after fPetMaxIdleAttack.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
                            srcBuf.disableEndian();

                                                            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // GameMiscData.load has already clamped cutVer, but it is clamped again here so the
            // entry can also be loaded on its own. An input of 0 or 5 still becomes 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref dwPetType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPetLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPetBreakLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

                                    return iRet;
        }
    }

    /// <summary>
    /// Field order here mirrors the read order in load. A new field has to be added to both, in the
    /// same position, or every later value is misread.
    /// </summary>
    public class GameMiscData : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public int iLuckyInitScore;
        public int iLuckyDeltaScore;
        public int iLuckyMinRoundInterval;
        public int iLuckyMaxRoundInterval;
        public float fRoleMaxHP;
        public float fRoleMaxBulletDamage;
        public float fRoleMaxScoreAdditive;
        public float fRoleMaxGoldAdditive;
        public float fRoleMaxRoleDamage;
        public float fRoleMaxPetDamage;
        public int iLuckRoundMinRoundInterval;
        public int iLuckRoundMaxRoundInterval;
        public float fPetMaxScoreAdditive;
        public float fPetMaxCoinAdditive;
        public float fPetMaxAttack;
        public float fPetMaxIdleAttack;
        /// <summary>
        /// Holds three entries created by the constructor. load writes into these existing objects
        /// rather than replacing them, so any reference to an entry sees the new values.
        /// </summary>
        public DefaultPetHelper[] astDefaultPetHelper;
        public int iHeartRecoverTime;
        public float fPetHelpFeeCoe;
        public float fPetHelpProfitCoe;
        public float fPetScoreCoe;
        public float fInvitedPetScoreCoe;
        public uint dwArkGoldCD;
        public uint dwArkDiaCD;
        /// <summary>
        /// Three plain integers, allocated in the constructor and filled by index in load. Unlike
        /// astDefaultPetHelper, they are read directly with readInt32 and not through a nested
        /// load.
        /// </summary>
        public int[] RebornEvents;
        public float fLowHPPercent;
        public float fBulletScoreCoe;
        public float fBonusMonsterScoreCoe;
        public int iCharacterRebornBuff;
        public int iMaxSwingNum;
        public int iBuySwingLimit;
        public int iGetFriendSwingLimit;
        public int iPVESwingCost;
        public int iSwingSendInterval;
        public uint dwPackageCapacity;
        /// <summary>
        /// These four byte fields are read with readUInt8, so each takes one byte from the stream
        /// rather than a 32-bit slot. Changing one to int would also need a readInt32 call and
        /// would move every later value.
        /// </summary>
        public byte bTenDiaArkPriorityInitValue;
        public byte bTenGoldArkPriorityInitValue;
        public byte bGoldArkMust;
        public byte bDiaArkMust;
        public uint dwDecomposeGold;
        public int iArkGoldCnt;
        public uint dwBlackMarketRefreshTime;
        public uint dwPVPShopRefreshTime;
        public uint dwBombShackleLevel;
        public uint dwSuperBombShackleLevel;
        public uint dwStarBombShackleLevel;
        public uint dwDailyClassicDropCnt;
        public uint dwClassicRebornCnt;
        public uint dwDailyBossStageCnt;
        public uint dwDailyInfiniteModeCnt;
        public uint dwClassicModeLimitStage;
        public uint dwPVPModeLimitStage;
        public uint dwBossModeLimitStage;
        public uint dwMoneyModeLimitStage;
        public uint dwMakeItemLimitStage;
        public uint dwStarsLimitStage;
        public uint dwPVPPayLimitRankScore;
        public int iBuySpiritStoneLimit;
        public int iBuyHonorLimit;
        public int iBuyTicketLimit;
        public int iRegisterItemID;
        public int iRegisterItemCnt;
        public float fFirstDiaOneArkSaleOff;
        public uint dwPVPRebornCnt;
        public uint dwClassicMaxGainDiamond;
        public uint dwSigninCost;
        public uint dwTurnTableCnt;
        public uint dwTurnTableBaseGold;
        public uint dwCoinGunnerDailyLimit;
        public uint dwCoinZealotDailyLimit;
        public uint dwWeekVipDiamond;
        public uint dwMonthVipDiamond;
        public uint dwFreeChangeBossCnt;
        public int iSlotMachineCDTime;
        public int iSlotMachineCDLink;
        public int iColorIncrAtck;
        public int iColorIncrWeight;
        public int iDamageVoiceP;
        public int iCardExchange;
        public GameMiscData()
        {
            // The entry count 3 must match the bound of the first loop in load. A larger loop
            // bound would throw IndexOutOfRangeException, and a smaller one would leave entries
            // unread.
            astDefaultPetHelper = new DefaultPetHelper[3];
            for (int i = 0; i < 3; i++)
            {
                astDefaultPetHelper[i] = new DefaultPetHelper();
            }
            // The length 3 matches the bound of the second loop in load. The array must exist
            // before load runs, because readInt32 writes through ref RebornEvents[i].
            RebornEvents = new int[3];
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
            // Clamps the requested version: 0, or anything above CURRVERSION, becomes CURRVERSION.
            // With both constants at 1, cutVer is 1 from here on, and that value is passed to
            // every nested pet-helper load.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // This is the first of the scalar reads. Each read below stores into its field by ref
            // and returns the error code as soon as it is not TDR_NO_ERROR.
            iRet = srcBuf.readInt32(ref iLuckyInitScore);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iLuckyDeltaScore);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iLuckyMinRoundInterval);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iLuckyMaxRoundInterval);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Six single-precision values follow, read with readFloat, in the order fRoleMaxHP
            // through fRoleMaxPetDamage exactly as declared.
            iRet = srcBuf.readFloat(ref fRoleMaxHP);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fRoleMaxBulletDamage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fRoleMaxScoreAdditive);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fRoleMaxGoldAdditive);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fRoleMaxRoleDamage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fRoleMaxPetDamage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // This pair is separate from the iLuckyMinRoundInterval and iLuckyMaxRoundInterval
            // pair read earlier. In both pairs the minimum is read before the maximum.
            iRet = srcBuf.readInt32(ref iLuckRoundMinRoundInterval);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iLuckRoundMaxRoundInterval);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fPetMaxScoreAdditive);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fPetMaxCoinAdditive);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fPetMaxAttack);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fPetMaxIdleAttack);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Reads the three pet-helper entries in index order with the clamped cutVer. If entry
            // 1 fails, entry 0 keeps its new values and entry 2 is left unchanged.
            for (int i=0; i<3; ++i)
            {
                iRet = astDefaultPetHelper[i].load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // Scalar reads resume directly after the dwPetBreakLevel of the last pet-helper entry.
            iRet = srcBuf.readInt32(ref iHeartRecoverTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fPetHelpFeeCoe);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fPetHelpProfitCoe);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fPetScoreCoe);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fInvitedPetScoreCoe);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwArkGoldCD);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwArkDiaCD);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Fills RebornEvents[0] to RebornEvents[2] in place. An error at index 2 returns with
            // indexes 0 and 1 already overwritten.
            for (int i=0; i<3; ++i)
            {
                iRet = srcBuf.readInt32(ref RebornEvents[i]);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            iRet = srcBuf.readFloat(ref fLowHPPercent);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fBulletScoreCoe);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fBonusMonsterScoreCoe);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iCharacterRebornBuff);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iMaxSwingNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iBuySwingLimit);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iGetFriendSwingLimit);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iPVESwingCost);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iSwingSendInterval);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // dwPackageCapacity is the last 32-bit value before the run of one-byte fields.
            iRet = srcBuf.readUInt32(ref dwPackageCapacity);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Four one-byte reads in a row sit between dwPackageCapacity and dwDecomposeGold in
            // the stream.
            iRet = srcBuf.readUInt8(ref bTenDiaArkPriorityInitValue);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref bTenGoldArkPriorityInitValue);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref bGoldArkMust);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref bDiaArkMust);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // 32-bit reads resume after the four bytes. A mismatch in the byte count above would
            // misread this value and every later one.
            iRet = srcBuf.readUInt32(ref dwDecomposeGold);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iArkGoldCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwBlackMarketRefreshTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPVPShopRefreshTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwBombShackleLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwSuperBombShackleLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwStarBombShackleLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The run of unsigned limits and counts from here through dwPVPPayLimitRankScore uses
            // readUInt32. A value such as 3000000000 therefore arrives as stored rather than as a
            // negative int.
            iRet = srcBuf.readUInt32(ref dwDailyClassicDropCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwClassicRebornCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwDailyBossStageCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwDailyInfiniteModeCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwClassicModeLimitStage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPVPModeLimitStage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwBossModeLimitStage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMoneyModeLimitStage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMakeItemLimitStage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwStarsLimitStage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPVPPayLimitRankScore);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Back to signed reads for the five integers iBuySpiritStoneLimit through
            // iRegisterItemCnt.
            iRet = srcBuf.readInt32(ref iBuySpiritStoneLimit);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iBuyHonorLimit);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iBuyTicketLimit);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iRegisterItemID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iRegisterItemCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // fFirstDiaOneArkSaleOff is the only float in this stretch, read between two groups of
            // integers.
            iRet = srcBuf.readFloat(ref fFirstDiaOneArkSaleOff);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // A long run of unsigned values follows, from dwPVPRebornCnt through
            // dwFreeChangeBossCnt, all read with readUInt32.
            iRet = srcBuf.readUInt32(ref dwPVPRebornCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwClassicMaxGainDiamond);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwSigninCost);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwTurnTableCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwTurnTableBaseGold);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwCoinGunnerDailyLimit);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwCoinZealotDailyLimit);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwWeekVipDiamond);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMonthVipDiamond);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwFreeChangeBossCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The last six fields are signed integers. iCardExchange is the final value, so a
            // successful return means the buffer was read through it.
            iRet = srcBuf.readInt32(ref iSlotMachineCDTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iSlotMachineCDLink);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iColorIncrAtck);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iColorIncrWeight);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iDamageVoiceP);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iCardExchange);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

                                    // Reaching this point means every read succeeded, so iRet is
                                    // TDR_NO_ERROR.
                                    return iRet;
        }
    }
}
