/*
 * Reads a count and then always sixty RESINFO.RoleConfig records from a TdrReadBuf, with the same
 * version clamp and stop-at-first-error pattern as the list records in PkgCS.cs. Every slot is
 * created in the constructor so load can fill it in place.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
	public class RoleConfigList : tsf4g_csharp_interface
	{
		public uint dwNum;
		public RESINFO.RoleConfig[] astInfo;
		public RoleConfigList()
		{
			astInfo=new RESINFO.RoleConfig[60];
			for (int i=0;i<60;i++)
			{
				astInfo[i] = new RESINFO.RoleConfig();
			}
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readUInt32(ref dwNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			// All 60 slots are read whatever dwNum holds.
			for (int i1=0; i1<60; ++i1)
			{
				iRet = astInfo[i1].load(ref srcBuf,cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			return iRet;
			
		}
	}
}
