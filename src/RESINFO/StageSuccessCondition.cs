/*
 * Reads one stage success condition from a TdrReadBuf: two signed 32-bit values, iType and then
 * iValue. StageBaseConfig holds three of these and calls load on each with its own clamped cutVer,
 * which this load clamps again.
 */
using System;
using ppdd;
using tsf4g_tdr_csharp;

namespace RESINFO
{
public class StageSuccessCondition : tsf4g_csharp_interface
{
	public Int32 iType;
	public Int32 iValue;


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

	ret = srcBuf.readInt32(ref iType);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readInt32(ref iValue);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	return ret;
}


public static readonly uint BASEVERSION = 1;
public static readonly uint CURRVERSION = 1;
/// <summary>
/// construct leaves both fields as they are and always returns TDR_NO_ERROR, so StageBaseConfig's
/// construct loop never stops early on these records.
/// </summary>
public tsf4g_tdr_csharp.TdrError.ErrorType construct()
{
	tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	return ret;
}
}
}
