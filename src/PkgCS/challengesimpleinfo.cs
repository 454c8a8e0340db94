/*
 * Deserializes one challenge entry. It reads two id strings, challenge time, status, reward id,
 * version, winner string, poke time and rank type, then two nested recentlyscore blocks and an
 * optional challengereward. Unlike the other records here, its CURRVERSION is 15, so cutVer
 * decides whether the reward block is present in the buffer. The clamped cutVer is passed down to
 * the nested loads, which clamp it again to their own range.
 */
using System.Net.Sockets;
using tsf4g_tdr_csharp;

using ApolloTSF4GS;



namespace PkgCS {
	public class challengesimpleinfo : tsf4g_csharp_interface {
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 15;
		/// <summary>
		/// Lowest cutVer at which stChallengereward is part of the encoded data.
		/// </summary>
		public static readonly uint VERSION_stChallengereward = 15;

		public byte[] szOpenid;
		public byte[] szOpenidfriend;
		public ulong ullChallengetime;
		public uint dwChallengestatus;
		public int iRewardid;
		public int iVersion;
		public byte[] szWinner;
		public ulong ullPoketime;
		public int iRankType;
		public recentlyscore stScoreoriginal;
		public recentlyscore stScoretarget;
		public challengereward stChallengereward;

		/// <summary>
		/// Strings are sized to the 64-byte cap used by readCString, and nested records are created
		/// so load can fill them in place.
		/// </summary>
		public challengesimpleinfo() {
			szOpenid = new byte[64];
			szOpenidfriend = new byte[64];
			szWinner = new byte[64];
			stScoreoriginal = new recentlyscore();
			stScoretarget = new recentlyscore();
			stChallengereward = new challengereward();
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
				// cutVer is clamped into 1 to 15: 0 or 20 become 15, while 7 stays 7 and makes the
				// reward block below absent.
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;


			// read member : szOpenid 
			iRet = srcBuf.readCString(ref szOpenid, 64);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			// read member : szOpenidfriend 
			iRet = srcBuf.readCString(ref szOpenidfriend, 64);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			// read member : ullChallengetime 
			iRet = srcBuf.readUInt64(ref ullChallengetime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : dwChallengestatus 
			iRet = srcBuf.readUInt32(ref dwChallengestatus);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : iRewardid 
			iRet = srcBuf.readInt32(ref iRewardid);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : iVersion 
			iRet = srcBuf.readInt32(ref iVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : szWinner 
			iRet = srcBuf.readCString(ref szWinner, 64);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			// read member : ullPoketime 
			iRet = srcBuf.readUInt64(ref ullPoketime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : iRankType 
			iRet = srcBuf.readInt32(ref iRankType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;
				

			// read member : stScoreoriginal 
			iRet = stScoreoriginal.load(ref srcBuf, cutVer);
			// The nested score load receives cutVer 7 or 15 alike, and recentlyscore clamps either
			// one to its own version 1.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			// read member : stScoretarget 
			iRet = stScoretarget.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;


			// read member : stChallengereward 
			if( VERSION_stChallengereward <= cutVer ) {
				// At cutVer 15 the reward block is read from the buffer right after the two score
				// blocks.
				iRet = stChallengereward.load(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
					return iRet;
			}
			else {
				// Below version 15 no bytes are consumed for the reward. construct only returns
				// success, so the object keeps the values it already held, which are zero on a new
				// instance.
				iRet = stChallengereward.construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet )
					return iRet;
			}


			return iRet;
		}


	}
}
