/*
 * Reads version-control data as three strings followed by three unsigned 64-bit values, in a fixed
 * order. First come szAllowedLowVer, szCurrentVer and szReviewVer, each capped at 64 bytes, then
 * ullAllowedLowVerUint, ullCurrentVerUint and ullReviewVerUint. Each read returns its error at
 * once, so a short buffer leaves the later fields as they were.
 */
using System.Net.Sockets;
using tsf4g_tdr_csharp;

using ApolloTSF4GS;



namespace PkgCS {
	public class VersionControlInfo : tsf4g_csharp_interface {
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public byte[] szAllowedLowVer;
		public byte[] szCurrentVer;
		public byte[] szReviewVer;
		public ulong ullAllowedLowVerUint;
		public ulong ullCurrentVerUint;
		public ulong ullReviewVerUint;

		/// <summary>
		/// Each string buffer matches the 64-byte cap passed to readCString in load.
		/// </summary>
		public VersionControlInfo() {
			szAllowedLowVer = new byte[64];
			szCurrentVer = new byte[64];
			szReviewVer = new byte[64];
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
				// cutVer is clamped into the range 1 to CURRVERSION; here that range is only 1, so
				// the version check after this cannot fail.
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;


			// read member : szAllowedLowVer 
			iRet = srcBuf.readCString(ref szAllowedLowVer, 64);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			// read member : szCurrentVer 
			iRet = srcBuf.readCString(ref szCurrentVer, 64);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			// read member : szReviewVer 
			iRet = srcBuf.readCString(ref szReviewVer, 64);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			// read member : ullAllowedLowVerUint 
			iRet = srcBuf.readUInt64(ref ullAllowedLowVerUint);
			// The numeric fields follow all three strings in the buffer, so reordering these reads
			// would misalign every later value.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : ullCurrentVerUint 
			iRet = srcBuf.readUInt64(ref ullCurrentVerUint);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : ullReviewVerUint 
			iRet = srcBuf.readUInt64(ref ullReviewVerUint);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				


			return iRet;
		}


	}
}
