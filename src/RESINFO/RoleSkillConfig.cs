/*
 * Holds one skill level row. construct resets the numeric fields to defaults, and load reads
 * thirteen fields in order from a TdrReadBuf: a 16-bit ID, an 8-bit level, signed 32-bit values
 * and a 256-byte C string. Unlike most records here, construct does real work, so a caller that
 * needs the defaults must call it before relying on the fields. load overwrites every field it
 * reaches and returns at the first read error.
 */
using System;
using ppdd;
using tsf4g_tdr_csharp;

namespace RESINFO
{
public class RoleSkillConfig : tsf4g_csharp_interface
{
	public ushort wID;
	public Int32 iSkillID;
	public byte bLevel;
	public Int32 iAttack;
	public Int32 iAttackTimes;
	public Int32 iPatternID;
	public Int32 iPatternIDEnd;
	public Int32 iBuffID1;
	public Int32 iBuffID2;
	public Int32 iBuffTarget1;
	public Int32 iBuffTarget2;
	public byte[] szDesc;
	public Int32 iLevelTips;

	public RoleSkillConfig()
	{
		szDesc = new byte[256];
	}



public static readonly uint BASEVERSION = 1;
public static readonly uint CURRVERSION = 1;

public tsf4g_tdr_csharp.TdrError.ErrorType construct()
{
	tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	wID = 0;
	iSkillID = 0;
	bLevel = 0;
	iAttack = 0;
	iAttackTimes = 0;
	iPatternID = 0;
	iPatternIDEnd = 0;
	iBuffID1 = 0;
	iBuffID2 = 0;
	// Both buff targets default to 1, while every other numeric field defaults to 0. szDesc is not
	// cleared, so it keeps whatever bytes it last held.
	iBuffTarget1 = 1;
	iBuffTarget2 = 1;
	iLevelTips = 0;
	return ret;
}

public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
{
	srcBuf.disableEndian();
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

if (cutVer==0 || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}

if (BASEVERSION > cutVer)
{
	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

	// wID is read as 16 bits and bLevel below as 8 bits, so the record is not a run of 4-byte
	// values. Reading either one with a 32-bit call would misalign every later field.
	ret = srcBuf.readUInt16(ref wID);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iSkillID);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt8(ref bLevel);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iAttack);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iAttackTimes);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iPatternID);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iPatternIDEnd);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iBuffID1);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iBuffID2);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iBuffTarget1);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iBuffTarget2);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readCString(ref szDesc, 256);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iLevelTips);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	return ret;
}
}
}
