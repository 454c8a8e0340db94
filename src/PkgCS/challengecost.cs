/*
 * Reads a cost record in a fixed order: dwMoney as a 32-bit unsigned value, bHeart as one byte,
 * dwItemCount, then a fixed ItemList of ten 32-bit values.
 */
using System.Net.Sockets;
using tsf4g_tdr_csharp;

using ApolloTSF4GS;



namespace PkgCS {
	public class challengecost : tsf4g_csharp_interface {
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public uint dwMoney;
		public byte bHeart;
		public uint dwItemCount;
		public uint[] ItemList;

		public challengecost() {
			// Ten slots match the loop bound in load; changing one without the other breaks the
			// layout.
			ItemList = new uint[10];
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


			// read member : dwMoney 
			iRet = srcBuf.readUInt32(ref dwMoney);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : bHeart 
			iRet = srcBuf.readUInt8(ref bHeart);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : dwItemCount 
			iRet = srcBuf.readUInt32(ref dwItemCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : ItemList 
	
			for( int i=0; i<10; i++ ) {
				// Ten values are read regardless of dwItemCount, so a count of 2 still consumes
				// ten entries of 4 bytes each.
				iRet = srcBuf.readUInt32(ref ItemList[i]);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
					break;
			}
			// A failed element read stops the loop, and entries before it are already overwritten.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
			


			return iRet;
		}


	}
}
