/*
 * Reads two unsigned 64-bit values, ullMailid then ullMailtime, from a TdrReadBuf; challengearray
 * calls this load once for each of its three slots.
 */
using System.Net.Sockets;
using tsf4g_tdr_csharp;

using ApolloTSF4GS;



namespace PkgCS {
	/// <summary>
	/// Has no constructor, since both fields are value types that start at zero.
	/// </summary>
	public class challengebaseinfo : tsf4g_csharp_interface {
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public ulong ullMailid;
		public ulong ullMailtime;

		public TdrError.ErrorType construct() {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// cut off the version that client don't care
			if ( (0 == cutVer) || (CURRVERSION < cutVer) )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;


			// read member : ullMailid 
			iRet = srcBuf.readUInt64(ref ullMailid);
			// If this read fails, ullMailtime is never read and keeps its previous value.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : ullMailtime 
			iRet = srcBuf.readUInt64(ref ullMailtime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				


			return iRet;
		}


	}
}
