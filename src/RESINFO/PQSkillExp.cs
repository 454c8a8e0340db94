/*
 * Reads an iLv and iExp pair from a TDR buffer. Load clamps a cutVer of 0 or above CURRVERSION to
 * 1, then reads iLv before iExp as 32-bit integers.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
public class PQSkillExp : tsf4g_csharp_interface
{
	public int iLv;
	public int iExp;
	public PQSkillExp ()
	{
	}
	public static readonly uint BASEVERSION=1;
	public static readonly uint CURRVERSION=1;
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		return terr;
	}
	public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		if(cutVer == 0 || cutVer > CURRVERSION) 
			cutVer = CURRVERSION;
		
		if(cutVer < BASEVERSION)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		// If reading iLv fails, iExp is not read and keeps its prior value.
		terr = srcBuf.readInt32(ref iLv);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)			return terr;
		terr = srcBuf.readInt32(ref iExp);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)			return terr;
		return terr;
	}
}
}
