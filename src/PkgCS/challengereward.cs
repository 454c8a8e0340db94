/*
 * Reads four signed 32-bit values in order: iMoneyWin, iMoneyLost, iPVPPointWin, iPVPPointLost.
 * challengesimpleinfo loads it only when its own cutVer reaches 15. Otherwise it calls construct,
 * which returns no error and leaves these fields unchanged.
 */
using System.Net.Sockets;
using tsf4g_tdr_csharp;

using ApolloTSF4GS;



namespace PkgCS {
	public class challengereward : tsf4g_csharp_interface {
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public int iMoneyWin;
		public int iMoneyLost;
		public int iPVPPointWin;
		public int iPVPPointLost;

		/// <summary>
		/// Does not reset any field; it only reports success.
		/// </summary>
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


			// read member : iMoneyWin 
			iRet = srcBuf.readInt32(ref iMoneyWin);
			// Each read returns its error immediately, leaving the later fields unread.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : iMoneyLost 
			iRet = srcBuf.readInt32(ref iMoneyLost);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : iPVPPointWin 
			iRet = srcBuf.readInt32(ref iPVPPointWin);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : iPVPPointLost 
			iRet = srcBuf.readInt32(ref iPVPPointLost);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				


			return iRet;
		}


	}
}
