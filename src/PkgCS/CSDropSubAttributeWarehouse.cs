/*
 * Reads a warehouse of drop piles: a uint dwNum followed by exactly sixty CSDropSubAttributePile
 * records. Each pile is loaded with the same clamped cutVer, so its version-gated trailing fields
 * follow the caller's version.
 */
using ppdd;
using tsf4g_tdr_csharp;

namespace PkgCS
{
public class CSDropSubAttributeWarehouse : tsf4g_csharp_interface
{
	public uint dwNum;
	public CSDropSubAttributePile[] astInfo;

	public CSDropSubAttributeWarehouse()
	{
		astInfo = new CSDropSubAttributePile[60];
		for (int i=0; i<60; ++i)
		{
			astInfo[i] = new CSDropSubAttributePile();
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

	ret = srcBuf.readUInt32(ref dwNum);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// All sixty piles are read whatever dwNum holds; a pile that fails returns its error and
	// leaves the remaining piles unread.
	for (int i=0; i<60; ++i)
	{
	ret = astInfo[i].load(ref srcBuf, cutVer);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}
	}

	return ret;
}


public static readonly uint BASEVERSION = 1;
public static readonly uint CURRVERSION = 16;

public tsf4g_tdr_csharp.TdrError.ErrorType construct()
{
	tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	return ret;
}
}
}
