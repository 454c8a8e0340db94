/*
 * Reads a signed 32-bit iCount and then a fixed block of five unsigned 32-bit values into value,
 * returning the first read error.
 */
using System.Net.Sockets;
using tsf4g_tdr_csharp;

using ApolloTSF4GS;



namespace PkgCS {
	public class snsachievement : tsf4g_csharp_interface {
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public int iCount;
		public uint[] value;

		public snsachievement() {
			// Five slots match the loop bound in load.
			value = new uint[5];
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
				

			// read member : value 
	
			for( int i=0; i<5; i++ ) {
				// All five values are read even if iCount is 0 or larger than 5; iCount does not
				// limit the loop.
				iRet = srcBuf.readUInt32(ref value[i]);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
					break;
			}
			// The error from the element that broke the loop is returned here, after earlier slots
			// were filled.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
			


			return iRet;
		}


	}
}
