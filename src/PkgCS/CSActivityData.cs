/*
 * Holds one activity record and fills it from a TDR read buffer in a fixed order. The order is the
 * id, four bounded C strings, start and end values, the nested ActivityData, priority and show
 * flag, a jump string, then five ActivityReward entries. load hands its clamped cut version down
 * to the nested ActivityData and to each reward. Every read stops at the first non-success code
 * and returns it. Fields read before the failure keep their new values, and later fields keep
 * whatever they held.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
	public class CSActivityData : tsf4g_csharp_interface
	{
		public  ulong 	ullActivityId ;
		public  byte[]	szActivityName;
		public  byte[]	szActivityTitle;
		public  byte[]	szActivityContent;
		public  byte[]	szActivityUrl;
		public  ulong 	ullStart ;
		public  ulong 	ullEnd ;
		public  ActivityData	stActivityData;
		public  int 	iPriority ;
		public  int 	iShowFlag ;
		public  byte[]	szShowJump;
		public  ActivityReward[]	astReward;
		/// <summary>
		/// Allocates every buffer up front: 256 bytes for name and title, 1024 for content, url and
		/// jump, plus five reward objects. load can then read into them in place, and construct can
		/// call each element without a null check.
		/// </summary>
		public CSActivityData ()
		{
			//array init
			szActivityName = new byte[256];
			szActivityTitle = new byte[256];
			szActivityContent = new byte[1024];
			szActivityUrl = new byte[1024];
			stActivityData = new ActivityData();
			szShowJump = new byte[1024];
			astReward = new ActivityReward[5];
			for( int i=0; i<5; ++i )
			{
				astReward[i] = new ActivityReward();
			}
			//array init end
		}

		public static readonly uint BASEVERSION = 1 ;
		public static readonly uint CURRVERSION = 1 ;
		/// <summary>
		/// Resets only the numeric fields and the nested objects. The byte arrays keep their
		/// contents. Nested construct calls run in order, and the first failure is returned before
		/// later rewards are reset.
		/// </summary>
		public 	TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			ullActivityId = 0;
			ullStart = 0;
			ullEnd = 0;
			iRet = stActivityData.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iPriority = 0;
			iShowFlag = 0;
			for (int i=0; i<5; ++i)
			{
				iRet = astReward[i].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
			}
			return iRet;
		}
		/// <summary>
		/// Calls disableEndian before reading; each nested load called from here calls it again.
		/// </summary>
		public TdrError.ErrorType load ( ref TdrReadBuf srcBuf, uint cutVer )
		{
			//Endian
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cut version of 0 or above CURRVERSION is clamped to CURRVERSION, so 0 or 7 both
			// become 1 here. The value is then compared with BASEVERSION.
			if((cutVer == 0) || (cutVer > CURRVERSION))
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readUInt64(ref ullActivityId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readCString(ref szActivityName, 256);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readCString(ref szActivityTitle, 256);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readCString(ref szActivityContent, 1024);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readCString(ref szActivityUrl, 1024);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readUInt64(ref ullStart);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readUInt64(ref ullEnd);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// Nested data sits between ullEnd and iPriority on the wire, so moving this call
			// changes which bytes every later field gets.
			iRet = stActivityData.load(ref srcBuf, cutVer );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref iPriority);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref iShowFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readCString(ref szShowJump, 1024);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// All five reward slots are read every time. The stream must always carry five
			// entries, with no count field to shorten it.
			for (int i=0; i<5; ++i)
			{
				iRet = astReward[i].load(ref srcBuf, cutVer );
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
			}
			
			return iRet;
		}			
	}
}
