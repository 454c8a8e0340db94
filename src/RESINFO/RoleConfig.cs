/*
 * Reads one role configuration record from a TdrReadBuf as a flat sequence of thirty-four fields
 * in declaration order: unsigned and signed 32-bit integers with three fixed-capacity C strings
 * among them. The constructor sizes the byte buffers that load passes to readCString, and load
 * returns the code of the first read that fails. No field is version-gated, since BASEVERSION and
 * CURRVERSION are both 1.
 */
using System;
using ppdd;
using tsf4g_tdr_csharp;

namespace RESINFO
{
public class RoleConfig : tsf4g_csharp_interface
{
	public uint dwType;
	public byte[] szRoleName;
	public uint dwSkillCastEnergy;
	public uint dwSkillCastEnergyIncre;
	public Int32 iRare;
	public Int32 iColor;
	public Int32 iActive;
	public Int32 iGacha;
	public Int32 iHP;
	public Int32 iHPGrow;
	public Int32 iATK;
	public Int32 iATKGrow;
	public Int32 iSkillID;
	public byte[] szSkillName;
	public Int32 iEXP;
	public Int32 iSkillEXP;
	public uint dwSkillMaxLevel;
	public uint dwMaxLevel;
	public Int32 iBuffID1;
	public Int32 iBuffID2;
	public Int32 iAntiBuffID1;
	public Int32 iAntiBuffID2;
	public byte[] szVoPrefix;
	public Int32 iVoAttack;
	public Int32 iVoContinue;
	public Int32 iVoDamage;
	public Int32 iVoFailure;
	public Int32 iVoFever;
	public Int32 iVoHome;
	public Int32 iVoSkill;
	public Int32 iVoSkill2;
	public Int32 iVoStart;
	public Int32 iVoTitle;
	public Int32 iVoVictory;

	/// <summary>
	/// Each byte array's length matches the capacity passed to readCString in load (93, 128 and
	/// 64). Change both together so the buffer and the declared limit agree.
	/// </summary>
	public RoleConfig()
	{
		szRoleName = new byte[93];
		szSkillName = new byte[128];
		szVoPrefix = new byte[64];
	}


public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
{
	srcBuf.disableEndian();
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

// A cutVer of 0 selects CURRVERSION, and anything above CURRVERSION is also reduced to it, so a
// caller may pass a higher version without getting an error.
if (cutVer==0 || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}

if (BASEVERSION > cutVer)
{
	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

	// dwType is read first as an unsigned 32-bit value; if this read fails, load returns before
	// any string is touched.
	ret = srcBuf.readUInt32(ref dwType);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// The string sits second, between dwType and dwSkillCastEnergy. load reads by position only,
	// so moving any read shifts every later field.
	ret = srcBuf.readCString(ref szRoleName, 93);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwSkillCastEnergy);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwSkillCastEnergyIncre);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iRare);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iColor);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iActive);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iGacha);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iHP);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iHPGrow);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iATK);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iATKGrow);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iSkillID);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readCString(ref szSkillName, 128);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iEXP);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iSkillEXP);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwSkillMaxLevel);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwMaxLevel);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// Two buff IDs and two anti-buff IDs follow in fixed order; each is a signed 32-bit read, so
	// negative values are kept as read.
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

	ret = srcBuf.readInt32(ref iAntiBuffID1);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iAntiBuffID2);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// szVoPrefix comes just before the eleven iVo integers, which load reads from iVoAttack
	// through iVoVictory in declaration order.
	ret = srcBuf.readCString(ref szVoPrefix, 64);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iVoAttack);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iVoContinue);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iVoDamage);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iVoFailure);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iVoFever);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iVoHome);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iVoSkill);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iVoSkill2);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iVoStart);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iVoTitle);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// An error here still leaves every earlier field holding the value this call read, because
	// nothing is rolled back.
	ret = srcBuf.readInt32(ref iVoVictory);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	return ret;
}


public static readonly uint BASEVERSION = 1;
public static readonly uint CURRVERSION = 1;

/// <summary>
/// construct does no initialisation: fields keep their defaults or the values from an earlier load,
/// and it always returns TDR_NO_ERROR.
/// </summary>
public tsf4g_tdr_csharp.TdrError.ErrorType construct()
{
	tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	return ret;
}
}
}
