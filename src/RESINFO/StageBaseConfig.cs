/*
 * Holds one stage definition and reads it from a TdrReadBuf as a long positional sequence. The
 * sequence holds scalars, fixed-length integer arrays (3 strong levels, 5 monsters, 7 blocks, 3
 * stars), three nested StageSuccessCondition records and several fixed-capacity C strings. The
 * constructor allocates every array and nested record at the length that load indexes, so load
 * must run only on a constructed instance. construct assigns scalar defaults and calls construct
 * on each condition; load overwrites every field it reaches and returns at the first error.
 */
using System;
using ppdd;
using tsf4g_tdr_csharp;

namespace RESINFO
{
public class StageBaseConfig : tsf4g_csharp_interface
{
	public byte[] szName;
	public Int32 iType;
	public Int32 iBattleBack;
	public Int32 iBgMusic;
	public Int32 iOpenFlag;
	public Int32[] StrongLevel;
	public Int32 iLimit;
	public uint dwOverType;
	public Int32 iOverParam;
	public Int32 iFailEventID;
	public Int32 iBuyItem1;
	public Int32 iBuyItem2;
	public Int32 iBuyItem3;
	public Int32 iBuyItem4;
	public StageSuccessCondition[] astConditions;
	public Int32 iMonsterNum;
	public Int32[] Monsters;
	public Int32 iBonusMonsterID;
	public Int32 iBonusID;
	public Int32 iPatternID;
	public Int32[] Block;
	public float fBonusScoreCoe;
	public Int32 iBonusScoreMax;
	public Int32 iHasTeach;
	public byte[] szTeachSpriteName;
	public byte[] szTeachDesc;
	public byte bHasTeachEveryTime;
	public uint dwHeartCost;
	public byte[] szNodeFlag;
	public Int32 iTicketNum;
	public Int32[] Stars;
	public Int32 iFirstCoin;
	public Int32 iFirstExp;
	public Int32 iFirstPower;
	public Int32 iFirstDiamond;
	public Int32 iFirstReward;
	public Int32 iEverytimeReward;
	public Int32 iEverytimeCoin;
	public Int32 iEverytimeExp;
	public Int32 iRecommendLevel;
	public Int32 iBonusCount;
	public byte[] szBonusIds;

	public StageBaseConfig()
	{
		szName = new byte[64];
		StrongLevel = new Int32[3];
		// The astConditions entries are created here because both construct and load call methods
		// on each of the three slots.
		astConditions = new StageSuccessCondition[3];
		for (int i=0; i<3; ++i)
		{
			astConditions[i] = new StageSuccessCondition();
		}
		// Monsters always has five slots; iMonsterNum is read separately and does not change this
		// length.
		Monsters = new Int32[5];
		Block = new Int32[7];
		szTeachSpriteName = new byte[64];
		szTeachDesc = new byte[200];
		szNodeFlag = new byte[16];
		Stars = new Int32[3];
		szBonusIds = new byte[32];
	}



public static readonly uint BASEVERSION = 1;
public static readonly uint CURRVERSION = 1;

public tsf4g_tdr_csharp.TdrError.ErrorType construct()
{
	tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	iType = 0;
	iBattleBack = 0;
	// Only iBgMusic (2), iFailEventID (-1) and fBonusScoreCoe (1.0) get non-zero defaults; every
	// other scalar assigned here is reset to 0.
	iBgMusic = 2;
	iOpenFlag = 0;
	iLimit = 0;
	dwOverType = 0;
	iOverParam = 0;
	iFailEventID = -1;
	iBuyItem1 = 0;
	iBuyItem2 = 0;
	iBuyItem3 = 0;
	iBuyItem4 = 0;
	// The conditions are constructed in turn, and the first result that is not success is
	// returned; in that case the scalars after this loop are not assigned for that call.
	for (int i=0; i<3; ++i)
	{
		ret = astConditions[i].construct();
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	}
	iMonsterNum = 0;
	iBonusMonsterID = 0;
	iBonusID = 0;
	iPatternID = 0;
	fBonusScoreCoe = 1.0f;
	iBonusScoreMax = 0;
	iHasTeach = 0;
	bHasTeachEveryTime = 0;
	dwHeartCost = 0;
	iTicketNum = 0;
	iFirstCoin = 0;
	iFirstExp = 0;
	iFirstPower = 0;
	iFirstDiamond = 0;
	iFirstReward = 0;
	iEverytimeReward = 0;
	iEverytimeCoin = 0;
	iEverytimeExp = 0;
	iRecommendLevel = 0;
	// construct leaves the strings and the integer arrays StrongLevel, Monsters, Block and Stars
	// untouched, so they keep their earlier contents.
	iBonusCount = 0;
	return ret;
}

public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
{
	srcBuf.disableEndian();
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

// A cutVer of 0, or anything above 1, becomes 1, and that same value is passed to each nested
// StageSuccessCondition.load below.
if (cutVer==0 || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}

if (BASEVERSION > cutVer)
{
	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

	ret = srcBuf.readCString(ref szName, 64);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iType);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iBattleBack);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iBgMusic);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iOpenFlag);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// Array elements are read one after another with no count read first, so StrongLevel always
	// takes three int32 values from the buffer.
	for (int i=0; i<3; ++i)
	{
	ret = srcBuf.readInt32(ref StrongLevel[i]);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}
	}
	ret = srcBuf.readInt32(ref iLimit);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwOverType);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iOverParam);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iFailEventID);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iBuyItem1);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iBuyItem2);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iBuyItem3);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iBuyItem4);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// The three conditions are read inline between iBuyItem4 and iMonsterNum, and each nested load
	// clamps again the cutVer it receives.
	for (int i=0; i<3; ++i)
	{
	ret = astConditions[i].load(ref srcBuf, cutVer);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}
	}
	ret = srcBuf.readInt32(ref iMonsterNum);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// All five Monsters entries are read even when iMonsterNum, read just before, is smaller.
	for (int i=0; i<5; ++i)
	{
	ret = srcBuf.readInt32(ref Monsters[i]);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}
	}
	ret = srcBuf.readInt32(ref iBonusMonsterID);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iBonusID);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iPatternID);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// Block takes seven int32 values, and the float fBonusScoreCoe follows.
	for (int i=0; i<7; ++i)
	{
	ret = srcBuf.readInt32(ref Block[i]);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}
	}
	ret = srcBuf.readFloat(ref fBonusScoreCoe);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iBonusScoreMax);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iHasTeach);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readCString(ref szTeachSpriteName, 64);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readCString(ref szTeachDesc, 200);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// bHasTeachEveryTime is a single-byte read, unlike the int32 iHasTeach flag before it, and
	// dwHeartCost is read straight after that byte.
	ret = srcBuf.readUInt8(ref bHasTeachEveryTime);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwHeartCost);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// szNodeFlag has a 16-byte capacity, the smallest string in the record.
	ret = srcBuf.readCString(ref szNodeFlag, 16);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iTicketNum);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// Stars takes three int32 values before the iFirst values.
	for (int i=0; i<3; ++i)
	{
	ret = srcBuf.readInt32(ref Stars[i]);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}
	}
	ret = srcBuf.readInt32(ref iFirstCoin);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iFirstExp);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iFirstPower);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iFirstDiamond);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iFirstReward);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iEverytimeReward);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iEverytimeCoin);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iEverytimeExp);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iRecommendLevel);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// iBonusCount is an int32, while szBonusIds after it is a 32-byte C string rather than an
	// integer array, so the count does not size it.
	ret = srcBuf.readInt32(ref iBonusCount);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// This is the last read: on success ret is still TDR_NO_ERROR and is returned as it is.
	ret = srcBuf.readCString(ref szBonusIds, 32);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	return ret;
}
}
}
