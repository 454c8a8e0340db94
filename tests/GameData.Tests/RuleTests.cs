/*
 * Pins the rules behind every load: each test loads a record at chosen cutVer values and checks
 * both the fields and the byte count read. LoadAt reuses one record across versions to show which
 * later fields an older version resets instead of keeping. The failure cases check that a load
 * stops at the first missing field, or before any read when a length or bound is wrong.
 */
using PkgCS;
using tsf4g_tdr_csharp;
using Xunit;
using static GameData.Tests.Wire;

namespace GameData.Tests
{
	/// <summary>The rules every load rests on: cutVer clamp, version gates, unions and bounds.</summary>
	public class RuleTests
	{
		private const TdrError.ErrorType Ok = TdrError.ErrorType.TDR_NO_ERROR;
		private const TdrError.ErrorType ShortBuf = TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

		/// <summary>Loads without construct, so a record can be reloaded; gives the bytes read.</summary>
		private static int LoadAt(tsf4g_csharp_interface record, Wire wire, uint cutVer)
		{
			var buf = wire.Buf();
			Assert.Equal(Ok, record.load(ref buf, cutVer));
			// The read position after one load is the record's size at that cutVer.
			return buf.getUsedSize();
		}

		[Fact]
		public void CutVer_ZeroOrTooNewReadsTheNewestLayout_TooOldFailsBeforeReading()
		{
			// 0 and 99 both clamp to the newest layout, which reads all five ints (20 bytes), 150
			// included.
			foreach (uint cutVer in new uint[] { 0, 99 })
			{
				var vital = new GameVitalConfig();
				Assert.Equal(20, LoadAt(vital, new Wire().I(12, 100, 100, 69, 150), cutVer));
				Assert.Equal(150, vital.iGoldTransRate);
			}

			var buf = new Wire().I(1).Buf();
			var extra = new PurchaseResExtraInfo();
			// For load to fail at 41, 41 must be at most the newest version yet below the base
			// version, so nothing is read.
			Assert.Equal(TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL, extra.load(0, ref buf, 41));
			Assert.Equal(0, buf.getUsedSize());
		}

		[Fact]
		public void CommonCfg_Version12KeepsTheDefaultsOfLaterBlocks()
		{
			var buf = new Wire().CommonCfgV12().Buf();
			var cfg = new CommonCfg();

			// Only the version-12 fields are read: the revive table from the stream gives 90,
			// while the later blocks keep their constructed values.
			Assert.Equal(Ok, Load(cfg, ref buf, 12));
			Assert.Equal(0, buf.getLeftSize());
			Assert.Equal(90, cfg.stReviveConfig.astReviveConsume[9].iTotalGem);
			Assert.Equal(1, cfg.stPVEXConfig.iPVEXEnable);
			Assert.Equal(1000, cfg.stFPSControlParam.iSampleInterval);
			Assert.Equal(20, cfg.stFPSControlParam.iSampleCount);
			Assert.Equal(100, cfg.iPVPPointConsume);
		}

		[Fact]
		public void GameVitalConfig_Version12DefaultsTheGoldRate()
		{
			var vital = new GameVitalConfig();
			// Version 12 reads four ints (16 bytes); 150 stays unread and the rate keeps 100.
			Assert.Equal(16, LoadAt(vital, new Wire().I(12, 100, 100, 69, 150), 12));
			Assert.Equal(100, vital.iGoldTransRate);
		}

		[Fact]
		public void AccountStatus_Version9DefaultsTheExtraText()
		{
			var status = new AccountStatus();
			// Version 9 reads only the 4-byte int, and szExtra is set to "NULL" rather than read.
			Assert.Equal(4, LoadAt(status, new Wire().I(3).Str("banned"), 9));
			Assert.Equal("NULL", Text(status.szExtra));

			// Reused after a version-10 load of a longer text, as a caller reuses a record.
			Assert.Equal(14, LoadAt(status, new Wire().I(3).Str("suspended"), 10));
			Assert.Equal(4, LoadAt(status, new Wire().I(3), 9));
			Assert.Equal("NULL", Text(status.szExtra));
			Assert.Equal(14, LoadAt(status, new Wire().I(3).Str("suspended"), 10));
			Assert.Equal(Ok, status.construct());
			Assert.Equal("NULL", Text(status.szExtra));
		}

		[Fact]
		public void DropSubAttributePile_OlderVersionsResetTheirLaterFields()
		{
			var pile = new CSDropSubAttributePile();
			// Versions 16, 15 and 14 read 136, 132 and 128 bytes. Each reload at an older version
			// zeroes the fields it skips instead of keeping 55 or 45.
			Assert.Equal(136, LoadAt(pile, new Wire().U(1, 1).Zeros(120).U(44, 55), 16));

			Assert.Equal(132, LoadAt(pile, new Wire().U(1, 1).Zeros(120).U(45), 15));
			Assert.Equal(45u, pile.dwFallID);
			Assert.Equal(0u, pile.dwMonsterID);

			Assert.Equal(128, LoadAt(pile, new Wire().U(1, 1).Zeros(120), 14));
			Assert.Equal(0u, pile.dwFallID);
		}

		[Fact]
		public void AttributeMonsterStruct_ReadsTheIdFrom36AndTheCoefficientsFrom35()
		{
			var monster = new AttributeMonsterStruct();
			// At 36 the id comes first; at 35 it reads 0 and the floats remain, fHPCoe being the
			// second; at 34 only power and hp are read and fPowerCoe is reset.
			Assert.Equal(20, LoadAt(monster, new Wire().U(300, 1000, 500).F(1.5f, 2f), 36));
			Assert.Equal(300u, monster.dwMonsterID);

			Assert.Equal(16, LoadAt(monster, new Wire().U(1001, 501).F(2.5f, 3f), 35));
			Assert.Equal(0u, monster.dwMonsterID);
			Assert.Equal(1001u, monster.dwPower);
			Assert.Equal(3f, monster.fHPCoe);

			Assert.Equal(8, LoadAt(monster, new Wire().U(1002, 502), 34));
			Assert.Equal(502u, monster.dwHp);
			Assert.Equal(0f, monster.fPowerCoe);
		}

		[Fact]
		public void PvpItemInfo_DistancesFrom16AndRewardScoresFrom33()
		{
			var item = new pvpItemInfo();
			var v14 = new Wire().I(1500, 10, 7, 2).Zeros(40);
			for (int i = 0; i < 10; ++i)
			{
				v14.I(i);
			}
			// At version 14, 100 bytes: 16 + 40 + the ten ints of resultarray + iIndexearly.
			// Version 16 adds distancearray's ten ints before resultarray, giving 140.
			Assert.Equal(100, LoadAt(item, v14.I(3), 14));
			Assert.Equal(9, item.resultarray[9]);
			Assert.Equal(3, item.iIndexearly);
			Assert.Equal(0, item.iCurrewardscore);

			var v16 = new Wire().I(1500, 10, 7, 2).Zeros(40);
			for (int i = 0; i < 20; ++i)
			{
				v16.I(i);
			}
			Assert.Equal(140, LoadAt(item, v16.I(4), 16));
			Assert.Equal(9, item.distancearray[9]);
			Assert.Equal(19, item.resultarray[9]);
			Assert.Equal(0, item.iToprankscore);

			// The version-14 reload zeroes the distances kept from the version-16 load.
			Assert.Equal(100, LoadAt(item, v14, 14));
			Assert.Equal(0, item.distancearray[9]);
		}

		[Fact]
		public void HistoryScoreData_Version8ResetsTheCurrentTimeout()
		{
			var history = new historyscoredata();
			// cutVer 0 reads 24 bytes; version 8 reads 16 and resets the earlier timeout of 30 to
			// 0.
			Assert.Equal(24, LoadAt(history, new Wire().I(90).L(20).I(5).L(30), 0));
			Assert.Equal(16, LoadAt(history, new Wire().I(91).L(21).I(6), 8));
			Assert.Equal(6, history.iReward);
			Assert.Equal(0ul, history.ullCurrenttimeout);
		}

		[Fact]
		public void ItemInfo_Version11ResetsIndexAndFlag()
		{
			var item = new ItemInfo();
			// Version 11 reads 8 bytes fewer and resets dwIndex and dwFlag from 3 and 4 to 0.
			Assert.Equal(24, LoadAt(item, new Wire().U(10).Str("a").Str("b").U(1, 2, 3, 4), 12));
			Assert.Equal(16, LoadAt(item, new Wire().U(11).Str("c").Str("d").U(5, 6), 11));
			Assert.Equal(6u, item.dwGem);
			Assert.Equal(0u, item.dwIndex);
			Assert.Equal(0u, item.dwFlag);
		}

		[Fact]
		public void ChallengeSimpleInfo_Version14HasNoReward()
		{
			// This is JobTests' challenge entry without its last four reward values; at version 14
			// it is still read to the end.
			var wire = new Wire().Str("me").Str("friend").L(123).U(1).I(2, 14).Str("me").L(456).I(1)
				.U(1, 2, 3, 4).U(5, 6, 7, 8);
			var buf = wire.Buf();
			var info = new challengesimpleinfo();

			Assert.Equal(Ok, Load(info, ref buf, 14));
			Assert.Equal(0, buf.getLeftSize());
			Assert.Equal(8u, info.stScoretarget.dwGoldnum);
		}

		[Fact]
		public void Unions_TheSelectorPicksTheMember_AnUnknownOneTakesTheFallbackBranch()
		{
			var data = new ActivityData();
			// Type 21 reads a 16-byte stDoubleBox after the 4-byte selector, and 24 reads one int.
			// 99 matches no member, so only the selector is read and 5 stays in the buffer.
			Assert.Equal(20, LoadAt(data, new Wire().I(21).I(1, 2, 3, 4), 0));
			Assert.Equal(4, data.stActData.stDoubleBox.iStageIDEnd);
			Assert.Equal(8, LoadAt(data, new Wire().I(24).I(1800), 0));
			Assert.Equal(1800, data.stActData.iRankScore);
			Assert.Equal(4, LoadAt(data, new Wire().I(99).I(5), 0));

			// Selector 0 picks chReserve, a signed byte, so 0x80 gives -128 and stArk stays null.
			var buf = new Wire().B(0x80).Buf();
			var extra = new PurchaseResExtraInfo();
			Assert.Equal(Ok, extra.load(0, ref buf, 0));
			Assert.Equal(-128, extra.chReserve);
			Assert.Null(extra.stArk);

			var pkg = new CSPKG();
			// dwLen 17 is exactly 4 + 2 + 2 + 4 + 1 (an empty openid's NUL) + 4, and command 1
			// selects no body member.
			buf = new Wire().U(17).W(999, 44).U(1).Str("").U(2).Buf();
			Assert.Equal(Ok, Load(pkg, ref buf));
			Assert.Equal(0, buf.getLeftSize());
			Assert.Null(pkg.stBody.stCSNewBossStageInfoNtf);
		}

		[Fact]
		public void Packets_ShorterThanTheirPeekedLengthFailBeforeReading()
		{
			// dwLen says 100 but far fewer bytes exist, so the peeked length fails before the
			// position moves.
			var buf = new Wire().U(100).W(999, 44).U(815).Str("").U(2).Buf();
			Assert.Equal(ShortBuf, Load(new CSPKG(), ref buf));
			Assert.Equal(0, buf.getUsedSize());

			buf = new Wire().H(10, 0).Buf();
			Assert.Equal(ShortBuf, Load(new CSData(), ref buf));
			Assert.Equal(0, buf.getUsedSize());
		}

		[Fact]
		public void Strings_WithNoTerminatorInsideTheirBoundFail()
		{
			// No NUL falls within ShareStatus's bound, and enough bytes remain for it, so
			// readCString gives STR_LEN_TOO_BIG, not SHORT_BUF.
			var buf = new Wire().Str(new string('a', 64)).I(1).Buf();
			Assert.Equal(TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG, Load(new ShareStatus(), ref buf));
		}

		[Fact]
		public void Records_CutShortFailAtTheFirstMissingField()
		{
			// The eighth field finds too few bytes; the seven fields before it keep their new
			// values and iCurrChgBossCnt stays 0.
			var buf = new Wire().I(1, 2, 3, 4, 5, 6, 7).H(8).Buf();
			var info = new NewBossStageInfo();
			Assert.Equal(ShortBuf, Load(info, ref buf));
			Assert.Equal(7, info.iEndFlag);
			Assert.Equal(0, info.iCurrChgBossCnt);

			// "1." has no NUL before the buffer ends and fewer bytes remain than the bound, so
			// this string fails with SHORT_BUF.
			buf = new Wire().Str("1.0").B((byte)'1', (byte)'.').Buf();
			Assert.Equal(ShortBuf, Load(new VersionControlInfo(), ref buf));
		}
	}
}
