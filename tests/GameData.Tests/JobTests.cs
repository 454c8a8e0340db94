/*
 * Each test writes one sender's byte stream with Wire, then loads one or more records from it in
 * the order a caller would. It checks chosen fields and that getLeftSize is 0, which shows the
 * records together consumed every byte. Most tests load several records from one shared buffer, so
 * a record that reads one byte too many or too few shifts every later record and breaks their
 * assertions. Values are picked to be distinct, so a field read from the wrong offset shows up as
 * a wrong number.
 */
using PkgCS;
using RESINFO;
using tsf4g_tdr_csharp;
using Xunit;
using static GameData.Tests.Wire;

namespace GameData.Tests
{
	/// <summary>One test per job of ../shared/JOBS.md: a sender's bytes, loaded as a caller does.</summary>
	public class JobTests
	{
		private const TdrError.ErrorType Ok = TdrError.ErrorType.TDR_NO_ERROR;

		[Fact]
		public void Packets_HeaderCommandPicksTheBossNoticeBody()
		{
			// The packet is 61 bytes: dwLen, wMagic, wVersion and dwCmd (4, 2, 2, 4), the openid
			// "player-1" with its NUL (9), dwSequenceId (4), and the notice's nine 4-byte fields
			// (36). Writing that same total as dwLen lets the packet's length check pass;
			// RuleTests shows it failing when dwLen says 100.
			int size = 4 + 2 + 2 + 4 + 9 + 4 + 36;
			// Command 815 selects the boss notice body. Its nine values follow the order Program
			// prints them in, so 12, 1700000000, 301 and 40 land in the first, third, sixth and
			// ninth fields.
			var wire = new Wire().U((uint)size).W(7, 45).U(815).Str("player-1").U(77)
				.I(12, 13).U(1700000000).I(5, 2, 301, 1, 3, 40);
			var buf = wire.Buf();
			var pkg = new CSPKG();

			Assert.Equal(Ok, Load(pkg, ref buf));
			Assert.Equal((uint)size, pkg.stHead.dwLen);
			Assert.Equal(7, pkg.stHead.wMagic);
			Assert.Equal(45, pkg.stHead.wVersion);
			Assert.Equal("player-1", Text(pkg.stHead.szOpenid));
			Assert.Equal(77u, pkg.stHead.dwSequenceId);
			CSNewBossStageInfoNtf ntf = pkg.stBody.stCSNewBossStageInfoNtf;
			Assert.Equal(12, ntf.iMaxPassStageID);
			Assert.Equal(1700000000u, ntf.dwChooseStageTime);
			Assert.Equal(301, ntf.iCurrDropID);
			Assert.Equal(40, ntf.iStarsPointReward);
			// Zero bytes left shows that header and body together read exactly the 61 bytes.
			Assert.Equal(0, buf.getLeftSize());

			// This CSData gets its own buffer. An nLen of 4 fits the bytes present, while
			// RuleTests shows the same layout with nLen 10 failing before any read.
			buf = new Wire().H(4, 1).Buf();
			var data = new CSData();
			Assert.Equal(Ok, Load(data, ref buf));
			Assert.Equal(4, data.nLen);
			Assert.Equal(1, data.nIsEncData);
		}

		[Fact]
		public void CommonConfig_ReadsEveryBlockAtTheNewestVersion()
		{
			// CommonCfgV12 writes everything up to version 12. The values after it fill the later
			// blocks, which this load reads because no cutVer is given.
			var wire = new Wire().CommonCfgV12().I(100, 5, 0).I(1, 2, 3).I(0, 500, 3, 10).I(250)
				.I(11, 12, 13, 14).I(15, 16).I(30, 1);
			// The last block is ten entries of the pair (i, i), so slot 9 of stSpecialReviveConfig
			// holds 9.
			for (int i = 0; i < 10; ++i)
			{
				wire.I(i, i);
			}
			var buf = wire.Buf();
			var cfg = new CommonCfg();

			Assert.Equal(Ok, Load(cfg, ref buf));
			Assert.Equal("pf", Text(cfg.szChargePF));
			Assert.Equal("http://rank", Text(cfg.szIOSRankUrl));
			Assert.Equal(7, cfg.iInviteProbability1);
			Assert.Equal(10, cfg.iReviveGemConsume);
			Assert.Equal("url4", Text(cfg.stUrlList.astInfo[4].szUrl));
			// 90 comes from CommonCfgV12, whose tenth revive entry is (9, 9 * 10).
			Assert.Equal(90, cfg.stReviveConfig.astReviveConsume[9].iTotalGem);
			// 0, 500 and 250 differ from the defaults a version-12 load keeps (1, 1000 and 100 in
			// RuleTests), so they prove the newer blocks were really read.
			Assert.Equal(0, cfg.stPVEXConfig.iPVEXEnable);
			Assert.Equal(3, cfg.stNewFlagCfg.iPetVersion);
			Assert.Equal(500, cfg.stFPSControlParam.iSampleInterval);
			Assert.Equal(250, cfg.iPVPPointConsume);
			Assert.Equal(14, cfg.stChallengereward.iPVPPointLost);
			Assert.Equal(16, cfg.iSeason);
			Assert.Equal(9, cfg.stSpecialReviveConfig.astReviveConsume[9].iGem);
			Assert.Equal(0, buf.getLeftSize());
		}

		[Fact]
		public void GameAndAccountConfig_ReadBackToBack()
		{
			// Six records share one buffer, and each load starts where the previous one stopped.
			// The account id 0x1122334455667788 has eight different bytes, so a reversed or
			// shifted byte order would give a different number.
			var wire = new Wire().I(12, 100, 90, 69, 150).L(0x1122334455667788, 42).I(1).Str("banned")
				.Str("1.0").Str("1.2").Str("1.3").L(100, 120, 130)
				.U(1).U(7, 2, 3).F(1.5f, 2.5f).Zeros(255 * 20)
				.U(1).Role("hero").Zeros(59 * 127);
			var buf = wire.Buf();
			var vital = new GameVitalConfig();
			var account = new Account();
			var status = new AccountStatus();
			var version = new VersionControlInfo();
			var attributes = new RoleAttributeList();
			var roles = new RoleConfigList();

			Assert.Equal(Ok, Load(vital, ref buf));
			Assert.Equal(Ok, Load(account, ref buf));
			Assert.Equal(Ok, Load(status, ref buf));
			Assert.Equal(Ok, Load(version, ref buf));
			Assert.Equal(Ok, Load(attributes, ref buf));
			Assert.Equal(Ok, Load(roles, ref buf));
			// 150 is the fifth int written, which RuleTests shows a version-12 load leaves unread.
			Assert.Equal(150, vital.iGoldTransRate);
			Assert.Equal(0x1122334455667788ul, account.ullWxId);
			Assert.Equal(42ul, account.ullAccountId);
			Assert.Equal("banned", Text(status.szExtra));
			Assert.Equal("1.3", Text(version.szReviewVer));
			Assert.Equal(120ul, version.ullCurrentVerUint);
			// After the one real attribute entry, 255 zero-filled slots of 20 bytes follow. The
			// role list gets the same treatment after its single hero. The load must read through
			// this filler for the later records and the final zero check to line up.
			Assert.Equal(7u, attributes.astInfo[0].dwID);
			Assert.Equal(2.5f, attributes.astInfo[0].fPara2);
			Assert.Equal("hero", Text(roles.astInfo[0].szRoleName));
			// Records' RoleConfig writer counts its ints up from 1, so 31 in iVoVictory, its last
			// field, shows every earlier RoleConfig field was read at its size.
			Assert.Equal(31, roles.astInfo[0].iVoVictory);
			Assert.Equal(0, buf.getLeftSize());
		}

		[Fact]
		public void DropsAndRewards_FillTheirFixedSlots()
		{
			// Each list holds one real entry, and the zero fill after it stands for the unused
			// slots. The subdrop pile is 136 bytes at the newest version, as RuleTests measures,
			// so 59 zero piles of 136 bytes follow the real one. The monster entry is the 20-byte
			// AttributeMonsterStruct that RuleTests checks: id 300, power 1000, hp 500, then the
			// coefficients 1.5 and 2.
			var wire = new Wire()
				.U(1).U(7, 1).U(100).W(5).B(1, 2, 3, 4).Zeros(19 * 10 + 9 * 208)
				.U(1).U(3, 1).U(200, 2, 1).Zeros(9 * 12).U(44, 55).Zeros(59 * 136)
				.H(1).U(9).B(1).U(300, 1000, 500).F(1.5f, 2f).Zeros(49 * 20 + 1005)
				.U(4, 1).U(400, 3, 2).Zeros(9 * 12).U(1).U(5, 1).U(500, 6, 7).Zeros(9 * 12 + 49 * 128)
				.H(1).H(2, 1).H(10, 20, 30).Zeros(19 * 6 + 124)
				.I(2, 600);
			var buf = wire.Buf();
			var drops = new DropAttributeWarehouse();
			var subDrops = new CSDropSubAttributeWarehouse();
			var monsters = new MonsterPowerWareHouse();
			var reward = new CSRewardInfo();
			var statistics = new CSClientStatisticWareHouse();
			var bossDrop = new CSNewBossDropInfo();

			Assert.Equal(Ok, Load(drops, ref buf));
			Assert.Equal(Ok, Load(subDrops, ref buf));
			Assert.Equal(Ok, Load(monsters, ref buf));
			Assert.Equal(Ok, Load(reward, ref buf));
			Assert.Equal(Ok, Load(statistics, ref buf));
			Assert.Equal(Ok, Load(bossDrop, ref buf));
			Assert.Equal(5, drops.astInfo[0].astInfo[0].wNum);
			// Comparing the whole array shows szValue holds exactly these four bytes.
			Assert.Equal(new byte[] { 1, 2, 3, 4 }, drops.astInfo[0].astInfo[0].szValue);
			Assert.Equal(200u, subDrops.astInfo[0].astInfo[0].dwID);
			// 44 and 55 are the last two values of the pile: dwFallID, then dwMonsterID.
			Assert.Equal(55u, subDrops.astInfo[0].dwMonsterID);
			Assert.Equal(300u, monsters.astInfo[0].astAttrs[0].dwMonsterID);
			// fHPCoe is the second coefficient, so it takes 2 rather than 1.5.
			Assert.Equal(2f, monsters.astInfo[0].astAttrs[0].fHPCoe);
			Assert.Equal(400u, reward.stReward.astInfo[0].dwID);
			Assert.Equal(7u, reward.stCompensate.astInfo[0].astInfo[0].dwType);
			Assert.Equal(30, statistics.astCSClientStatisticPile[0].astCSClientStatisticAttr[0].nValue2);
			Assert.Equal(600, bossDrop.iID);
			Assert.Equal(0, buf.getLeftSize());
		}

		[Fact]
		public void BlockBoards_EachBoardTypeSelectsItsMember()
		{
			// After the pattern id 77, each board entry begins with a type that selects its
			// member: 0 the block info, 1 the board state, 2 the applied pattern.
			var wire = new Wire().U(77).H(3)
				.B(0, 0xFF, 1).H(2).B(3, 4)
				.B(1, 1, 2, 3, 4, 5, 6)
				.B(2).H(5).B(6, 7).U(8);
			// Slots 3 to 19999 carry type 9, which matches no member, filling the record's 20000
			// slots so that nothing is left over.
			for (int i = 3; i < 20000; ++i)
			{
				wire.B(9, 0);
			}
			var buf = wire.Buf();
			var check = new CSBlockCheckInfo();

			Assert.Equal(Ok, Load(check, ref buf));
			Assert.Equal(77u, check.dwPatternID);
			// 0xFF read as a signed byte gives -1.
			Assert.Equal(-1, check.astInfo[0].stInfo.stCSBlockInfo.chPos);
			Assert.Equal(4, check.astInfo[0].stInfo.stCSBlockInfo.bSubReason);
			Assert.Equal(6, check.astInfo[1].stInfo.stCSBlockBoardState.szState[5]);
			Assert.Equal(8u, check.astInfo[2].stInfo.stCSBlockApplyPattern.dwPatternID);
			// A type matching no member leaves every member of that slot null.
			Assert.Null(check.astInfo[3].stInfo.stCSBlockInfo);
			Assert.Equal(0, buf.getLeftSize());
		}

		[Fact]
		public void StoreAndShop_ReadPrizesItemsAndPacks()
		{
			var wire = new Wire()
				.U(1).I(1, 2, 3).U(1).I(4, 5, 6).Zeros(4 * 12 + 19 * 76)
				.U(1).U(10).Str("sword").Str("sharp").U(100, 5, 3, 1).Zeros(19 * 22)
				.I(8, 1).I(1, 2, 3, 4).Zeros(19 * 16)
				.I(1).I(33, 80).Zeros(9 * 8)
				.I(5, 6).U(70, 8).Str("pack").Str("desc").I(1).I(9, 2).Zeros(9 * 8);
			var buf = wire.Buf();
			var extra = new PurchaseResExtraInfo();
			var items = new ShopItemList();
			var limited = new LimitedShopInfo();
			var discount = new ShopItemDiscount();
			var pack = new ShopPackInfo();

			// This record's member is picked by a selector the caller passes, not one read from
			// the stream, so construct and load take it directly instead of going through Load.
			// Selector 1 picks stArk; RuleTests shows 0 picking chReserve.
			Assert.Equal(Ok, extra.construct(1));
			Assert.Equal(Ok, extra.load(1, ref buf, 0));
			Assert.Equal(Ok, Load(items, ref buf));
			Assert.Equal(Ok, Load(limited, ref buf));
			Assert.Equal(Ok, Load(discount, ref buf));
			Assert.Equal(Ok, Load(pack, ref buf));
			Assert.Equal(3, extra.stArk.astInfo[0].stPrize.iCount);
			Assert.Equal(6, extra.stArk.astInfo[0].astCompensate[0].iCount);
			// dwFlag 1 is the last of the four trailing item values, a field RuleTests shows only
			// version 12 reads.
			Assert.Equal("sharp", Text(items.astItemInfo[0].szDesc));
			Assert.Equal(1u, items.astItemInfo[0].dwFlag);
			Assert.Equal(4, limited.astItemInfo[0].iItemBuyCnt);
			Assert.Equal(80, discount.astDiscountItem[0].iDiscount);
			Assert.Equal("desc", Text(pack.szPackDesc));
			Assert.Equal(2, pack.astPackItemInfo[0].iCount);
			Assert.Equal(0, buf.getLeftSize());
		}

		[Fact]
		public void Activities_DataTypePicksTheUnionMember()
		{
			// Data type 10 selects stAddDropInfo, whose fourth value 5 is iDropID. RuleTests
			// covers types 21, 24 and an unknown 99.
			var wire = new Wire()
				.L(900).Str("name").Str("title").Str("content").Str("url").L(1000, 2000)
				.I(10).I(1, 100, 200, 5)
				.I(3, 1).Str("jump").I(1, 2, 3).Zeros(4 * 12)
				.I(1).L(1, 2, 3, 4, 5).Zeros(63 * 40)
				.I(2).U(11, 12).Zeros(8 * 4);
			var buf = wire.Buf();
			var activity = new CSActivityData();
			var info = new ActivityInfo();
			var guide = new GuideData();

			Assert.Equal(Ok, Load(activity, ref buf));
			Assert.Equal(Ok, Load(info, ref buf));
			Assert.Equal(Ok, Load(guide, ref buf));
			Assert.Equal("content", Text(activity.szActivityContent));
			Assert.Equal(2000ul, activity.ullEnd);
			Assert.Equal(10, activity.stActivityData.iDataType);
			Assert.Equal(5, activity.stActivityData.stActData.stAddDropInfo.iDropID);
			Assert.Equal("jump", Text(activity.szShowJump));
			Assert.Equal(3, activity.astReward[0].iNum);
			Assert.Equal(5ul, info.astActivity[0].ActivityAttr[4]);
			Assert.Equal(12u, guide.GuideInfo[1]);
			Assert.Equal(0, buf.getLeftSize());
		}

		[Fact]
		public void SocialAndMail_ReadStatusesRecordsAndTokens()
		{
			var wire = new Wire()
				.I(1).I(1, 2, 3, 4, 5).Zeros(49 * 20)
				.I(19000, 1).I(7, 1, 2).Zeros(49 * 12 + 608)
				.I(1).L(111).I(2, 3, 4).L(222)
				.I(1).I(1).L(333).Zeros(9 * 12)
				.I(5, 1, 0)
				.L(444).I(2).U(1, 2, 0, 0, 0).L(555).B(1, 0xFF).L(666).U(9)
				.I(3).U(1, 2, 3)
				.U(4, 5)
				.L(777)
				.Str("openid").I(1)
				.Str("access").L(1).Str("refresh").L(2).Str("pay").L(3).Str("code").L(4);
			var buf = wire.Buf();
			var achievement = new Achievement();
			var daily = new DailyAchievement();
			var share = new ShareRecord();
			var sysReward = new SysReward();
			var gift = new SysGiftStatus();
			var sns = new snsstatusunit();
			var mark = new statusmark();
			var markInfo = new StatusMarkInfo();
			var pending = new kwpending();
			var shareStatus = new ShareStatus();
			var auth = new OpenAuth();

			// The array order is the stream order, since every load continues from the shared
			// buffer position.
			foreach (tsf4g_csharp_interface record in new tsf4g_csharp_interface[] {
				achievement, daily, share, sysReward, gift, sns, mark, markInfo, pending, shareStatus, auth })
			{
				Assert.Equal(Ok, Load(record, ref buf));
			}
			Assert.Equal(5, achievement.astAchievementData[0].iFlag);
			Assert.Equal(2, daily.stTodayAchieveData.astDailyAchieveElem[0].iValue);
			Assert.Equal(222ul, share.ullLastinvitetime);
			Assert.Equal(333ul, sysReward.astSysRewardStatus[0].ullLastTime);
			Assert.Equal(5, gift.iLoginCount);
			Assert.Equal(444ul, sns.stSendticketcd.ullCdtime);
			Assert.Equal(2u, sns.stSnsachievement.value[1]);
			Assert.Equal(555ul, sns.stMessagerecord.stMailrecord.ullCdtime);
			Assert.Equal(-1, sns.chFriendfightfreeflag);
			Assert.Equal(9u, sns.dwFightrounds);
			Assert.Equal(3u, mark.flag[2]);
			Assert.Equal(5u, markInfo.dwMark);
			Assert.Equal(777ul, pending.ullCdtime);
			Assert.Equal("openid", Text(shareStatus.szOpenid));
			// The four OpenAuth tokens come last, each a text followed by its 64-bit expiry;
			// stCode is the fourth, hence expiry 4.
			Assert.Equal("access", Text(auth.stAtk.szToken));
			Assert.Equal("refresh", Text(auth.stRtk.szToken));
			Assert.Equal("pay", Text(auth.stPtk.szToken));
			Assert.Equal("code", Text(auth.stCode.szToken));
			Assert.Equal(4ul, auth.stCode.ullExpire);
			Assert.Equal(0, buf.getLeftSize());
		}

		[Fact]
		public void PvpAndChallenges_ReadMatchesRanksScoresAndChallenges()
		{
			// The 16 ints after "rival" and 3 fill statis, so statis[15] is 15.
			var wire = new Wire().Str("rival").I(3);
			for (int i = 0; i < 16; ++i)
			{
				wire.I(i);
			}
			wire.L(1, 2, 3).I(4).I(1500, 10, 7, 2);
			for (int i = 0; i < 30; ++i)
			{
				wire.I(i);
			}
			// The three values 1600, 1400 and 1500 are the reward scores, the third being
			// iCurrewardscore. Each further item is 152 bytes: the 140 RuleTests measures at
			// version 16 plus these 12 bytes read from version 33.
			wire.I(1).I(1600, 1400, 1500).Zeros(9 * 152)
				.I(2).Str("a").Str("b").Zeros(98).L(999)
				.I(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14)
				.B(1).I(42)
				.I(1).I(100, 50).L(10).Zeros(9 * 16).I(90).L(20).I(5).L(30).Zeros(9 * 24)
				.Str("me").Str("friend").L(123).U(1).I(2, 15).Str("me").L(456).I(1)
				.U(1, 2, 3, 4).U(5, 6, 7, 8).I(10, -5, 20, -10)
				.W(1).L(1, 2).Zeros(2 * 16)
				.U(100).B(3).U(1).U(7).Zeros(9 * 4);
			var buf = wire.Buf();
			var match = new PvpMatchData();
			var rank = new RankMaskData();
			var robot = new PVPRobotInfo();
			var flag = new PvpFlag();
			var scores = new scorearray();
			var challenge = new challengesimpleinfo();
			var challenges = new challengearray();
			var cost = new challengecost();

			foreach (tsf4g_csharp_interface record in new tsf4g_csharp_interface[] {
				match, rank, robot, flag, scores, challenge, challenges, cost })
			{
				Assert.Equal(Ok, Load(record, ref buf));
			}
			Assert.Equal("rival", Text(match.szMatchrival));
			Assert.Equal(15, match.statis[15]);
			Assert.Equal(3ul, match.ullReqmatchtime);
			// The first ten of the 30 ints fill the 40 bytes that RuleTests zeroes, so
			// distancearray gets 10 to 19 and its slot 9 holds 19.
			Assert.Equal(19, match.astPvpItem[0].distancearray[9]);
			Assert.Equal(1500, match.astPvpItem[0].iCurrewardscore);
			Assert.Equal("b", Text(rank.aszFriends[1]));
			Assert.Equal(999ul, rank.ullTimeout);
			Assert.Equal(14, robot.iUseItem3);
			Assert.Equal(42, flag.iPvpBattleId);
			// The first 24-byte history entry is (90, 20, 5, 30); its last field, read only above
			// version 8, is ullCurrenttimeout.
			Assert.Equal(30ul, scores.astHistoryscoredata[0].ullCurrenttimeout);
			Assert.Equal("friend", Text(challenge.szOpenidfriend));
			Assert.Equal(8u, challenge.stScoretarget.dwGoldnum);
			// -10 is the last of the reward values (10, -5, 20, -10), a block that RuleTests shows
			// version 14 does without.
			Assert.Equal(-10, challenge.stChallengereward.iPVPPointLost);
			Assert.Equal(2ul, challenges.astArray[0].ullMailtime);
			Assert.Equal(7u, cost.ItemList[0]);
			Assert.Equal(0, buf.getLeftSize());
		}

		[Fact]
		public void BossStages_ReadProgressAndEveryStageTable()
		{
			// Stage writes a full StageBaseConfig, so the three stage tables differ only in the
			// values placed before it.
			var wire = new Wire().I(1, 2, 3, 4, 5, 6, 7, 8)
				.U(1).Stage("normal")
				.U(2, 3).Stage("guide")
				.U(1, 2, 3, 4, 5, 6, 7).Stage("boss")
				.I(1).I(10, 1, 20, 2, 30, 3, 40, 4, 50, 5, 60, 6, 70, 7, 80, 8, 90, 9, 100, 10)
				.I(1, 2, 3, 4, 5, 6, 7, 8)
				.U(1).Str("classic").I(2, 3).U(4, 5).I(6).U(7).I(8, 9, 10, 11, 12, 13, 14, 30);
			for (int i = 0; i < 30; ++i)
			{
				wire.I(i);
			}
			wire.I(16, 1).Str("sprite").Str("teach").B(1).U(17)
				.I(1, 2, 3, 4, 5, 6)
				.I(1, 2).I(1, 1, 2, 2, 3, 3, 4, 4, 5, 5, 6, 6).I(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18)
				.Stage("new boss").U(1, 2, 3, 4, 5, 6)
				.U(1, 2, 3, 4).Str("2026-01-01");
			var buf = wire.Buf();
			var progress = new NewBossStageInfo();
			var normal = new NormalStageBaseConfig();
			var guide = new GuideStageBaseConfig();
			var boss = new BossStageBaseConfig();
			var bonus = new StepBonusConfig();
			var play = new StageGamePlayConfig();
			var classic = new ClassicConfig();
			var reset = new StageResetChallenge();
			var newBoss = new NewBossStageConfig();
			var open = new VersionControlConfig();

			foreach (tsf4g_csharp_interface record in new tsf4g_csharp_interface[] {
				progress, normal, guide, boss, bonus, play, classic, reset, newBoss, open })
			{
				Assert.Equal(Ok, Load(record, ref buf));
			}
			Assert.Equal(6, progress.iCurrBoxID);
			Assert.Equal(8, progress.iCurrChgBossCnt);
			Assert.Equal("normal", Text(normal.stConfig.szName));
			Assert.Equal(3u, guide.dwWorld);
			Assert.Equal(7u, boss.dwThurderLinkParam);
			// Records' Stage writer ends its int run at 54 for iBonusCount.
			Assert.Equal(54, boss.stConfig.iBonusCount);
			// Ten (score, type) pairs follow the count 1, so node 9 is (100, 10).
			Assert.Equal(10, bonus.astStepBonusNodeList[9].iType);
			Assert.Equal(8, play.iValue);
			// The 30 ints written by the loop fill Monsters, so slot 29 holds 29.
			Assert.Equal(29, classic.Monsters[29]);
			Assert.Equal("teach", Text(classic.szTeachDesc));
			Assert.Equal(17u, classic.dwStageLimit);
			Assert.Equal(6, reset.iDiamondResetLimit);
			Assert.Equal(6, newBoss.astMonster[5].iRate);
			// The 18 values after the six monster pairs form six triples, so the last triple (16,
			// 17, 18) gives reward 5 its rate of 18.
			Assert.Equal(18, newBoss.astReward[5].iRate);
			Assert.Equal("new boss", Text(newBoss.stConfig.szName));
			Assert.Equal(6u, newBoss.dwStarsPoint);
			Assert.Equal("2026-01-01", Text(open.szOpenTime));
			Assert.Equal(0, buf.getLeftSize());
		}

		[Fact]
		public void ResourceTables_ReadEveryRowKind()
		{
			// Fifteen row kinds are read in a row, so each record's size at the newest version
			// must match what is written for it.
			var wire = new Wire().Stage("stage").Role("hero")
				.W(3).I(100).B(2).I(1, 2, 3, 4, 5, 6, 7, 8).Str("skill").I(1)
				.U(1).Str("precure").Str("character").Str("school").Str("story")
				.I(1, 2, 3, 4).F(100.5f, 2, 3, 4, 5, 6).I(7, 8).F(9, 10, 11, 12).U(1, 2, 3, 4, 5, 6, 7, 8, 9)
				.I(13).F(0.1f, 0.2f, 0.3f, 0.4f).U(14, 15).I(16, 17, 18).F(0.5f, 0.6f, 0.7f)
				.I(19, 20, 21, 22, 23, 24).U(25).B(1, 2, 3, 4).U(26).I(27)
				.U(28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43).I(44, 45, 46, 47, 48)
				.F(0.8f).U(49, 50, 51, 52, 53, 54, 55, 56, 57, 58).I(59, 60, 61, 62, 63, 64)
				.I(4, 1, 2, 3).Str("SSR").I(1, 2, 3).Str("mission").I(1).Str("p2")
				.U(1).B(1).U(2, 3, 4).Str("script").U(1)
				.U(1).Str("begin").Str("act").Str("end")
				.I(1).Str("buff").Str("desc").Str("icon").I(1, 2, 3, 4).B(2).B(255, 0, 0)
				.I(1)
				.I(2, 3)
				.I(4, 5)
				.I(16, 200)
				.U(1, 2, 3).Str("gem").Str("shiny").U(1, 2, 3).Str("fx").U(4, 5, 6, 7, 8)
				.I(1, 2);
			var buf = wire.Buf();
			var stage = new StageBaseConfig();
			var role = new RoleConfig();
			var skill = new RoleSkillConfig();
			var lab = new RoleLab();
			var misc = new GameMiscData();
			var mission = new MissionBaseData();
			var guide = new GuideStageConfig();
			var action = new MiniActionConfig();
			var buff = new CharacterBuffData();
			var evaluate = new EvaluateConfig();
			var avatar = new PQAvatarExp();
			var skillExp = new PQSkillExp();
			var payLimit = new PayLimitData();
			var product = new ShopProduct();
			var condition = new StageSuccessCondition();

			foreach (tsf4g_csharp_interface record in new tsf4g_csharp_interface[] {
				stage, role, skill, lab, misc, mission, guide, action, buff, evaluate, avatar, skillExp,
				payLimit, product, condition })
			{
				Assert.Equal(Ok, Load(record, ref buf));
			}
			// Block is the last seven of Stage's 37 counting ints, so Block[6] is 37.
			Assert.Equal(37, stage.Block[6]);
			Assert.Equal(1.5f, stage.fBonusScoreCoe);
			Assert.Equal("7,8", Text(stage.szBonusIds));
			Assert.Equal("vo_", Text(role.szVoPrefix));
			Assert.Equal(2, skill.bLevel);
			Assert.Equal("skill", Text(skill.szDesc));
			Assert.Equal("story", Text(lab.szCharacterDESC));
			Assert.Equal(100.5f, misc.fRoleMaxHP);
			Assert.Equal(9u, misc.astDefaultPetHelper[2].dwPetBreakLevel);
			Assert.Equal(4, misc.bDiaArkMust);
			Assert.Equal(43u, misc.dwPVPPayLimitRankScore);
			Assert.Equal(0.8f, misc.fFirstDiaOneArkSaleOff);
			Assert.Equal(64, misc.iCardExchange);
			Assert.Equal("p2", Text(mission.szParam2));
			Assert.Equal("script", Text(guide.szEmbedMiniScript));
			Assert.Equal("end", Text(action.szEndEventScript));
			// szColor is an unsigned byte array, so 255 stays 255, unlike the signed chPos above,
			// where 0xFF became -1.
			Assert.Equal(255, buff.szColor[0]);
			Assert.Equal(1, evaluate.iValue);
			Assert.Equal(3, avatar.iExp);
			Assert.Equal(5, skillExp.iExp);
			Assert.Equal(200, payLimit.iLimit);
			Assert.Equal("fx", Text(product.szPurchaseEffect));
			Assert.Equal(8u, product.dwDiscount);
			Assert.Equal(2, condition.iValue);
			Assert.Equal(0, buf.getLeftSize());
		}

		[Fact]
		public void BuildConfiguration_IsBusinessUntilSet()
		{
			Assert.Equal(GlobalCfg.APP_CFG.BUSSINESS_CONFIG, GlobalCfg.BuildCfg);
			GlobalCfg.SetGlobalCfg((int)GlobalCfg.APP_CFG.DEV_CONFIG);
			Assert.Equal(GlobalCfg.APP_CFG.DEV_CONFIG, GlobalCfg.BuildCfg);
			GlobalCfg.SetGlobalCfg((int)GlobalCfg.APP_CFG.BUSSINESS_CONFIG);
		}

		[Fact]
		public void ReceiptData_HandsItsStoredBytesToTheObfuscator()
		{
			Assert.Equal(1215, UnityEngine.Purchasing.Security.AppleTangle.Data().Length);
		}
	}
}
