/*
 * Reads one drop pile from a TdrReadBuf: two header integers, ten nested CSDropSubAttributeStruct
 * records, then two integers whose presence depends on the version. load clamps cutVer into
 * BASEVERSION..CURRVERSION, passes the clamped value down to every nested record, and returns at
 * the first read that does not give TDR_NO_ERROR.
 */
using ppdd;
using tsf4g_tdr_csharp;

namespace PkgCS
{
public class CSDropSubAttributePile : tsf4g_csharp_interface
{
	public uint dwPileID;
	public uint dwNum;
	public CSDropSubAttributeStruct[] astInfo;
	public uint dwFallID;
	public uint dwMonsterID;

	public CSDropSubAttributePile()
	{
		// load indexes all ten slots, so the constructor must fill every one before load runs.
		astInfo = new CSDropSubAttributeStruct[10];
		for (int i=0; i<10; ++i)
		{
			astInfo[i] = new CSDropSubAttributeStruct();
		}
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

	ret = srcBuf.readUInt32(ref dwPileID);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwNum);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// dwNum does not bound this loop; all ten records are read on every call.
	for (int i=0; i<10; ++i)
	{
	ret = astInfo[i].load(ref srcBuf, cutVer);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}
	}

// Example: cutVer 15 reads dwFallID, then sets dwMonsterID to 0 because VERSION_dwMonsterID is 16.
// A cutVer of 0, or any value above 16, becomes 16 and reads both fields.
if (VERSION_dwFallID <= cutVer)
{
	ret = srcBuf.readUInt32(ref dwFallID);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}
}
else
{
	dwFallID = 0;
}

if (VERSION_dwMonsterID <= cutVer)
{
	ret = srcBuf.readUInt32(ref dwMonsterID);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}
}
else
{
	dwMonsterID = 0;
}

	return ret;
}


public static readonly uint BASEVERSION = 1;
public static readonly uint CURRVERSION = 16;

public static readonly uint VERSION_dwFallID = 15;
public static readonly uint VERSION_dwMonsterID = 16;
public tsf4g_tdr_csharp.TdrError.ErrorType construct()
{
	tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	return ret;
}
}
}
