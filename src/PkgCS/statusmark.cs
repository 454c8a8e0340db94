/*
 * Reads a signed 32-bit iCount followed by exactly three unsigned 32-bit flag values, returning
 * the first read error.
 */
using System.Net.Sockets;
using tsf4g_tdr_csharp;

using ApolloTSF4GS;



namespace PkgCS {
	public class statusmark : tsf4g_csharp_interface {
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public int iCount;
		public uint[] flag;

		public statusmark() {
			// Three entries match the loop bound in load; a different size here would need the
			// loop changed too.
			flag = new uint[3];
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


			// read member : iCount 
			iRet = srcBuf.readInt32(ref iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : flag 
	
			for( int i=0; i<3; i++ ) {
				// iCount is not consulted, so on success three flags are always consumed from the
				// buffer.
				iRet = srcBuf.readUInt32(ref flag[i]);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
					break;
			}
			// Flags read before a failure stay overwritten when the error is returned.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
			


			return iRet;
		}


	}
}
