/*
 * Reads one share record from a TdrReadBuf: a C string of at most 64 bytes into szOpenid, then a
 * 32-bit signed iShareStatus, stopping at the first read error.
 */
using System.Net.Sockets;
using tsf4g_tdr_csharp;

using ApolloTSF4GS;



namespace PkgCS {
	public class ShareStatus : tsf4g_csharp_interface {
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public byte[] szOpenid;
		public int iShareStatus;

		public ShareStatus() {
			// Preallocated at 64 bytes to match the limit passed to readCString in load.
			szOpenid = new byte[64];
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
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;


			// read member : szOpenid 
			iRet = srcBuf.readCString(ref szOpenid, 64);
			// If the string read fails, iShareStatus is left untouched and keeps its previous
			// value.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			// read member : iShareStatus 
			iRet = srcBuf.readInt32(ref iShareStatus);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				


			return iRet;
		}


	}
}
