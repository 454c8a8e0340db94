/*
 * Reads a fixed layout from a TdrReadBuf: three uint32 values and then two floats, in declaration
 * order.
 */
using ppdd;
using tsf4g_tdr_csharp;

namespace PkgCS
{
public class RoleAttribute : tsf4g_csharp_interface
{
	public uint dwID;
	public uint dwType;
	public uint dwLevel;
	public float fPara1;
	public float fPara2;


public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
{
	srcBuf.disableEndian();
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

// A cutVer of 0, or any value above CURRVERSION, is treated as CURRVERSION; with both version
// constants at 1, every accepted call reads the same five fields.
if (cutVer==0 || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}

if (BASEVERSION > cutVer)
{
	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

	ret = srcBuf.readUInt32(ref dwID);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwType);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwLevel);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readFloat(ref fPara1);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readFloat(ref fPara2);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// Reaching here means every read succeeded, so ret is TDR_NO_ERROR. An earlier failure returns
	// at once and leaves the later fields unread.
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
