/*
 * Reads one character description record: a uint32 ID followed by four fixed-capacity C strings of
 * 64, 64, 128 and 800 bytes. The constructor allocates each buffer at the size that load later
 * passes to readCString, and load returns the first read error it meets.
 */
using ppdd;
using tsf4g_tdr_csharp;

namespace RESINFO
{
public class RoleLab : tsf4g_csharp_interface
{
	public uint dwCharacterID;
	public byte[] szPrecureName;
	public byte[] szCharacterName;
	public byte[] szSchoolName;
	public byte[] szCharacterDESC;

	public RoleLab()
	{
		szPrecureName = new byte[64];
		szCharacterName = new byte[64];
		szSchoolName = new byte[128];
		szCharacterDESC = new byte[800];
	}


public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
{
	srcBuf.disableEndian();
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

// Both version constants are 1, so the clamp always leaves cutVer at 1 here, and no field depends
// on it.
if (cutVer==0 || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}

if (BASEVERSION > cutVer)
{
	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

	ret = srcBuf.readUInt32(ref dwCharacterID);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readCString(ref szPrecureName, 64);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readCString(ref szCharacterName, 64);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readCString(ref szSchoolName, 128);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// The 800-byte description is the largest buffer and is read last. A failure here leaves the
	// ID and the three names already filled by this call.
	ret = srcBuf.readCString(ref szCharacterDESC, 800);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	return ret;
}


public static readonly uint BASEVERSION = 1;
public static readonly uint CURRVERSION = 1;

public tsf4g_tdr_csharp.TdrError.ErrorType construct()
{
	tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	return ret;
}
}
}
