/*
 * A token record holding a NUL-terminated text of at most 256 bytes (the NUL included), then a
 * 64-bit expiry. load switches the buffer to stored byte order and reads the two fields in that
 * order. It returns at the first failed read, so fields read before it keep their new values.
 * construct changes no field. OpenAuth in JobTests loads four of these back to back.
 */
using System.Net.Sockets;
using tsf4g_tdr_csharp;

using ApolloTSF4GS;



namespace PkgCS {
	public class OpenToken : tsf4g_csharp_interface {
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public byte[] szToken;
		public ulong ullExpire;

		public OpenToken() {
			szToken = new byte[256];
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
				// With BASEVERSION and CURRVERSION both 1, every cutVer ends up as 1 here.
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;


			// read member : szToken 
			iRet = srcBuf.readCString(ref szToken, 256);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			// read member : ullExpire 
			iRet = srcBuf.readUInt64(ref ullExpire);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			return iRet;
		}


	}
}
