/*
 * Deserializes four OpenToken values stored one after another in the buffer. It passes the same
 * buffer and the clamped cutVer to each token's own load, in the order stAtk, stRtk, stPtk,
 * stCode.
 */
using System.Net.Sockets;
using tsf4g_tdr_csharp;

using ApolloTSF4GS;



namespace PkgCS {
	public class OpenAuth : tsf4g_csharp_interface {
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public OpenToken stAtk;
		public OpenToken stRtk;
		public OpenToken stPtk;
		public OpenToken stCode;

		/// <summary>
		/// All four tokens are allocated here, so load can call into them without null checks.
		/// </summary>
		public OpenAuth() {
			stAtk = new OpenToken();
			stRtk = new OpenToken();
			stPtk = new OpenToken();
			stCode = new OpenToken();
		}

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
				// BASEVERSION and CURRVERSION are both 1, so a cutVer of 0 or of 5 becomes 1 and
				// the check below always passes.
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;


			// read member : stAtk 
			iRet = stAtk.load(ref srcBuf, cutVer);
			// The first failing token stops the read and its error is returned; tokens already
			// read keep their new values.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			// read member : stRtk 
			iRet = stRtk.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			// read member : stPtk 
			iRet = stPtk.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			// read member : stCode 
			iRet = stCode.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			return iRet;
		}


	}
}
