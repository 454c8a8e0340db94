/*
 * Reads a single signed 32-bit value from a TdrReadBuf after the usual cutVer clamp, and returns
 * the buffer's error code if the read fails.
 */
using System;
using ppdd;
using tsf4g_tdr_csharp;

namespace RESINFO
{
public class EvaluateConfig : tsf4g_csharp_interface
{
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
/// construct leaves iValue unchanged and always reports TDR_NO_ERROR.
/// </summary>
public tsf4g_tdr_csharp.TdrError.ErrorType construct()
{
	tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	return ret;
}
}
}
