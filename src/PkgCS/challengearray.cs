/*
 * Reads a 16-bit wCount and then exactly three challengebaseinfo entries, each through its own
 * load with the same buffer and the clamped cutVer.
 */
using System.Net.Sockets;
using tsf4g_tdr_csharp;

using ApolloTSF4GS;



namespace PkgCS {
	public class challengearray : tsf4g_csharp_interface {
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public ushort wCount;
		public challengebaseinfo[] astArray;

		public challengearray() {
			// Three entries are created up front because load fills existing objects rather than
			// allocating new ones.
			astArray = new challengebaseinfo[3];
			for( int i=0; i<3; ++i ) {
				astArray[i] = new challengebaseinfo();
			}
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


			// read member : wCount 
			iRet = srcBuf.readUInt16(ref wCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : astArray 
	
			for( int i=0; i<3; i++ ) {
				// All three slots are read whatever wCount holds, so a wCount of 1 still consumes
				// three entries from the buffer.
				iRet = astArray[i].load(ref srcBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
					break;
			}
			// The loop only breaks, so the error is returned here, after any earlier entries have
			// already been filled.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
			


			return iRet;
		}


	}
}
