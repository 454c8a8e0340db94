/*
 * Reads four unsigned 32-bit values in order: dwTotalscore, dwDistance, dwDispscore and dwGoldnum.
 * challengesimpleinfo loads two of these back to back, as stScoreoriginal and stScoretarget.
 */
using System.Net.Sockets;
using tsf4g_tdr_csharp;

using ApolloTSF4GS;



namespace PkgCS {
	public class recentlyscore : tsf4g_csharp_interface {
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public uint dwTotalscore;
		public uint dwDistance;
		public uint dwDispscore;
		public uint dwGoldnum;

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
				// Any cutVer handed down, such as 15 from challengesimpleinfo, becomes 1 here,
				// since 15 exceeds CURRVERSION.
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;


			// read member : dwTotalscore 
			iRet = srcBuf.readUInt32(ref dwTotalscore);
			// Every read returns its error at once, so all four values must be present in this
			// order.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : dwDistance 
			iRet = srcBuf.readUInt32(ref dwDistance);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : dwDispscore 
			iRet = srcBuf.readUInt32(ref dwDispscore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : dwGoldnum 
			iRet = srcBuf.readUInt32(ref dwGoldnum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				


			return iRet;
		}


	}
}
