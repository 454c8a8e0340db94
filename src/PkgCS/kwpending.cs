/*
 * Reads a single unsigned 64-bit ullCdtime from a TdrReadBuf after clamping cutVer to the one
 * supported version. With that clamp, the only possible failure is the read itself.
 */
using System.Net.Sockets;
using tsf4g_tdr_csharp;

using ApolloTSF4GS;



namespace PkgCS {
	public class kwpending : tsf4g_csharp_interface {
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public ulong ullCdtime;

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


			// read member : ullCdtime 
			iRet = srcBuf.readUInt64(ref ullCdtime);
			// On failure ullCdtime keeps its prior value and the read error is passed back.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				


			return iRet;
		}


	}
}
