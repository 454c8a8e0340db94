/*
 * Defines a packet as a head and a body. CSPKG.load first checks a 32-bit length against the bytes
 * left, then reads the head. It then uses the head's dwCmd to choose what the body reads, so the
 * head must be loaded before the body. CSPKGBody knows one command, 815, whose payload is a
 * CSNewBossStageInfoNtf created on first use. For any other command the body reads nothing and
 * reports success. construct follows the same head-then-body order.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
	public class CSPKGHead : tsf4g_csharp_interface
	{
		public  uint 	dwLen ;
		public  ushort 	wMagic ;
		public  ushort 	wVersion ;
		public  uint 	dwCmd ;
		public  byte[]	szOpenid;
		public  uint 	dwSequenceId ;
		public CSPKGHead ()
		{
			//array init
			szOpenid = new byte[64];
			//array init end
		}
		/// <summary>
		/// construct writes these into wMagic and wVersion. load takes whatever values arrive
		/// without comparing them to these constants.
		/// </summary>
		const ushort PSAPKG_PI_MAGIC = 999;
		const ushort PSAPKG_PI_VERSION = 44;

		public static readonly uint BASEVERSION = 1 ;
		public static readonly uint CURRVERSION = 1 ;
		public 	TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			dwLen = 0;
			wMagic = PSAPKG_PI_MAGIC;
			wVersion = PSAPKG_PI_VERSION;
			dwCmd = 0;
			dwSequenceId = 0;
			return iRet;
		}
		public TdrError.ErrorType load ( ref TdrReadBuf srcBuf, uint cutVer )
		{
			//Endian
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if((cutVer == 0) || (cutVer > CURRVERSION))
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readUInt32(ref dwLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readUInt16(ref wMagic);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readUInt16(ref wVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readUInt32(ref dwCmd);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// Reads the open id as a C string bounded by the 64-byte buffer.
			iRet = srcBuf.readCString(ref szOpenid, 64);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readUInt32(ref dwSequenceId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			
			return iRet;
		}			
	}
	/// <summary>
	/// Acts as a union keyed by a selector that the caller passes in. It does not implement
	/// tsf4g_csharp_interface, because its construct and load need that selector.
	/// </summary>
	public class CSPKGBody
	{
		public  CSNewBossStageInfoNtf	stCSNewBossStageInfoNtf;
		public CSPKGBody ()
		{
			//array init
			stCSNewBossStageInfoNtf = null;
			//array init end
		}

		public static readonly uint BASEVERSION = 1 ;
		public static readonly uint CURRVERSION = 1 ;
		/// <summary>
		/// With selector 815 the notification object is created if null and then reset; any other
		/// selector leaves the body untouched.
		/// </summary>
		public 	TdrError.ErrorType construct(long selector)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (selector == 815)
			{
				if(stCSNewBossStageInfoNtf == null)
				{
					stCSNewBossStageInfoNtf = new CSNewBossStageInfoNtf();
				}
				iRet = stCSNewBossStageInfoNtf.construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
			}
			return iRet;
		}
		/// <summary>
		/// Keeps the notification object across calls and reuses it. A later load with a different
		/// selector does not clear it.
		/// </summary>
		public TdrError.ErrorType load (long selector, ref TdrReadBuf srcBuf, uint cutVer )
		{
			//Endian
			srcBuf.disableEndian();

			if((cutVer == 0) || (cutVer > CURRVERSION))
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (selector == 815)
			{
				if(stCSNewBossStageInfoNtf == null)
				{
					stCSNewBossStageInfoNtf = new CSNewBossStageInfoNtf();
				}
				iRet = stCSNewBossStageInfoNtf.load(ref srcBuf, cutVer );
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
			}
			return iRet;
		}			
	}
	public class CSPKG : tsf4g_csharp_interface
	{
		public  CSPKGHead	stHead;
		public  CSPKGBody	stBody;
		public CSPKG ()
		{
			//array init
			stHead = new CSPKGHead();
			stBody = new CSPKGBody();
			//array init end
		}

		public static readonly uint BASEVERSION = 1 ;
		public static readonly uint CURRVERSION = 1 ;
		public 	TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iRet = stHead.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// stHead.construct has just set dwCmd to 0, so this call does nothing, and
			// stCSNewBossStageInfoNtf stays null on a fresh packet.
			iRet = stBody.construct(stHead.dwCmd);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}
		public TdrError.ErrorType load ( ref TdrReadBuf srcBuf, uint cutVer )
		{
			//Endian
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if((cutVer == 0) || (cutVer > CURRVERSION))
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Same length guard as in CSData but with a 32-bit length. A stated length greater
			// than getLeftSize() fails with TDR_ERR_SHORT_BUF_FOR_READ before the head is read.
			uint tmplen = 0;
			iRet = srcBuf.readUInt32(ref tmplen, (int)(srcBuf.getUsedSize()));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (srcBuf.getLeftSize() < tmplen)
			{
			    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ ;
			}
			
			iRet = stHead.load(ref srcBuf, cutVer );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The selector comes from the head just loaded. If dwCmd is 815 the boss-stage
			// notification follows; otherwise no body bytes are consumed.
			iRet = stBody.load(stHead.dwCmd, ref srcBuf, cutVer );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}			
	}
}
