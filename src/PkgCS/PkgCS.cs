/*
 * Defines fixed-layout records that fill themselves from a TdrReadBuf. Each type's load first
 * clamps the requested cut version to its own CURRVERSION, then reads its fields one by one in
 * declaration order and returns the first status that is not TDR_NO_ERROR. List types create every
 * array slot in their constructors, read a count, and then load every slot whatever that count
 * holds, passing their clamped version down. Of the types defined here, only CommonCfg has a
 * CURRVERSION above 1. Its version-tagged members are read only when the cut version reaches their
 * tag; otherwise they get the defaults that construct also produces.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
	/// <summary>
	/// Holds a count and a fixed table of 256 RoleAttribute records that load fills in place.
	/// </summary>
	public class RoleAttributeList : tsf4g_csharp_interface
	{
		public uint dwNum;
		public RoleAttribute[] astInfo;
		public RoleAttributeList()
		{
			// Every slot is created here because load calls astInfo[i].load on all 256 with no
			// null check; an array with fewer or null slots would make load throw.
			astInfo=new RoleAttribute[256];
			for (int i=0;i<256;i++)
			{
				astInfo[i] = new RoleAttribute();
			}
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Returns TDR_NO_ERROR without touching dwNum or the table, so a caller that falls back to
		/// construct keeps whatever this object already held.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			// Each load defined in this file calls disableEndian on the shared buffer before its
			// first read, so nested loads of these types call it again.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// A version of 0 means newest, and anything above CURRVERSION is capped. For example,
			// a parent passing 16 ends up reading this record as version 1.
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			// After the clamp cutVer is at least 1, so with BASEVERSION 1 this return is reached
			// only if BASEVERSION is raised.
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			// dwNum is stored as read; nothing here compares it with 256 or uses it to limit the
			// loop below.
			iRet = srcBuf.readUInt32(ref dwNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			// All 256 slots are read regardless of dwNum, so the serialized table has a fixed
			// length. A failure in slot k returns at once and leaves the slots after k with their
			// earlier contents.
			for (int i1=0; i1<256; ++i1)
			{
				iRet = astInfo[i1].load(ref srcBuf,cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			return iRet;
		}
	}
	/// <summary>
	/// Two signed 32-bit values followed by a string read into a 256-byte buffer; construct sets
	/// none of them.
	/// </summary>
	public class UrlInfo : tsf4g_csharp_interface
	{
		public int iUrlType;
		public int iFlag;
		public byte[] szUrl;
		public UrlInfo()
		{
			szUrl=new byte[256];
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readInt32(ref iUrlType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iFlag);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			// The limit of 256 matches the buffer allocated in the constructor; changing one
			// without the other makes the read limit and the buffer size disagree.
			iRet = srcBuf.readCString(ref szUrl, 256);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			return iRet;
			
		}
	}
	/// <summary>
	/// Count plus exactly five UrlInfo entries; load reads all five even when dwNum is 0.
	/// </summary>
	public class UrlList : tsf4g_csharp_interface
	{
		public uint dwNum;
		public UrlInfo[] astInfo;
		public UrlList()
		{
			astInfo=new UrlInfo[5];
			for (int i=0;i<5;i++)
			{
				astInfo[i] = new UrlInfo();
			}
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readUInt32(ref dwNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			// Each entry consumes two Int32 reads and one CString read, back to back, for all five
			// slots.
			for (int i1=0; i1<5; ++i1)
			{
				iRet = astInfo[i1].load(ref srcBuf,cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			return iRet;
		}
	}
	/// <summary>
	/// Two signed 32-bit values read as iGem then iTotalGem; construct leaves both untouched.
	/// </summary>
	public class ReviveConsume : tsf4g_csharp_interface
	{
		public int iGem;
		public int iTotalGem;
		public ReviveConsume()
		{
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readInt32(ref iGem);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iTotalGem);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			return iRet;
		}
	}
	/// <summary>
	/// Two Int32 values followed by ten ReviveConsume entries. CommonCfg holds two instances of
	/// this type, gated at versions 12 and 16.
	/// </summary>
	public class ReviveConfig : tsf4g_csharp_interface
	{
		public int iWaitChargeTime;
		public int iReviveTimes;
		public ReviveConsume[] astReviveConsume;
		public ReviveConfig()
		{
			astReviveConsume=new ReviveConsume[10];
			for (int i=0;i<10;i++)
			{
				astReviveConsume[i] = new ReviveConsume();
			}
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readInt32(ref iWaitChargeTime);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iReviveTimes);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			// This record has no count field and iReviveTimes does not bound the loop, so all ten
			// consume entries are always read.
			for (int i1=0; i1<10; ++i1)
			{
				iRet = astReviveConsume[i1].load(ref srcBuf,cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			return iRet;
		}
	}
	public class PVEXConfig : tsf4g_csharp_interface
	{
		public int iPVEXUnlockScore;
		public int iPVEXUnlockGameCount;
		public int iPVEXEnable;
		public PVEXConfig()
		{
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Unlike most construct methods here, this one assigns defaults: both unlock thresholds
		/// become 0 and iPVEXEnable becomes 1. CommonCfg relies on it when its cut version is below
		/// 13.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iPVEXUnlockScore = 0;
			iPVEXUnlockGameCount = 0;
			iPVEXEnable = 1;
			return iRet;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readInt32(ref iPVEXUnlockScore);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iPVEXUnlockGameCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iPVEXEnable);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			return iRet;
		}
	}
	/// <summary>
	/// Three Int32 values read in declaration order; construct assigns none of them.
	/// </summary>
	public class NewFlagCfg : tsf4g_csharp_interface
	{
		public int iRoleVersion;
		public int iHorseVersion;
		public int iPetVersion;
		public NewFlagCfg()
		{
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readInt32(ref iRoleVersion);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iHorseVersion);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iPetVersion);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			return iRet;
		}
	}
	public class FPSControlParam : tsf4g_csharp_interface
	{
		public int iSampleSwitch;
		public int iSampleInterval;
		public int iSampleControl;
		public int iSampleCount;
		public FPSControlParam()
		{
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// These are the defaults CommonCfg gets below version 13: switch 1, interval 1000, control
		/// 6, count 20.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iSampleSwitch = 1;
			iSampleInterval = 1000;
			iSampleControl = 6;
			iSampleCount = 20;
			return iRet;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readInt32(ref iSampleSwitch);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iSampleInterval);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iSampleControl);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iSampleCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			return iRet;
		}
	}
	/// <summary>
	/// Top-level settings record whose layout grows by appended members, each tagged with the
	/// version that introduced it.
	/// </summary>
	public class CommonCfg : tsf4g_csharp_interface
	{
		public int iActConsume;
		public int iGoldForRankUp;
		public int iGoldForQQVip;
		public byte[] szChargePF;
		public int iMaxActPerDay;
		public byte[] szIOSRankUrl;
		public int iMaxInviteLowPerDay;
		public int iMaxInviteUpPerDay;
		public int iInviteFriendSplit;
		public int iInviteCondition1;
		public int iInviteCondition2;
		public int iInviteGameTimesLimit;
		public int iInviteProbability1;
		public int iAutoUseProp;
		public int iWaitChargeModule;
		public int iReviveGemConsume;
		public UrlList stUrlList;
		public ReviveConfig stReviveConfig;
		public PVEXConfig stPVEXConfig;
		public NewFlagCfg stNewFlagCfg;
		public FPSControlParam stFPSControlParam;
		public int iPVPPointConsume;
		public PkgCS.challengereward stChallengereward;
		public int iGoldForWxVip;
		public int iSeason;
		public ReviveConfig stSpecialReviveConfig;
		public CommonCfg()
		{
			szChargePF=new byte[256];
			szIOSRankUrl=new byte[256];
			stUrlList=new UrlList();
			stReviveConfig=new ReviveConfig();
			stPVEXConfig=new PVEXConfig();
			stNewFlagCfg=new NewFlagCfg();
			stFPSControlParam=new FPSControlParam();
			stChallengereward=new PkgCS.challengereward();
			stSpecialReviveConfig=new ReviveConfig();
		}
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// Each VERSION_ constant below is the lowest cut version at which that member is present.
		/// They are non-decreasing in load order (11, 11, 11, 12, 12, 13, …, 16), so the layout at
		/// any version is a prefix of the layout at 16.
		/// </summary>
		public static readonly uint CURRVERSION = 16;
		public static readonly uint VERSION_iAutoUseProp = 11;
		public static readonly uint VERSION_iWaitChargeModule = 11;
		public static readonly uint VERSION_iReviveGemConsume = 11;
		public static readonly uint VERSION_stUrlList = 12;
		public static readonly uint VERSION_stReviveConfig = 12;
		public static readonly uint VERSION_stPVEXConfig = 13;
		public static readonly uint VERSION_stNewFlagCfg = 13;
		public static readonly uint VERSION_stFPSControlParam = 13;
		public static readonly uint VERSION_iPVPPointConsume = 15;
		public static readonly uint VERSION_stChallengereward = 15;
		public static readonly uint VERSION_iGoldForWxVip = 16;
		public static readonly uint VERSION_iSeason = 16;
		public static readonly uint VERSION_stSpecialReviveConfig = 16;
		/// <summary>
		/// Resets every integer field and calls construct on each nested record, returning at the
		/// first failure. szChargePF and szIOSRankUrl are not cleared.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iActConsume = 0;
			iGoldForRankUp = 0;
			iGoldForQQVip = 0;
			iMaxActPerDay = 0;
			iMaxInviteLowPerDay = 0;
			iMaxInviteUpPerDay = 0;
			iInviteFriendSplit = 0;
			iInviteCondition1 = 0;
			iInviteCondition2 = 0;
			iInviteGameTimesLimit = 0;
			iInviteProbability1 = 0;
			iAutoUseProp = 0;
			iWaitChargeModule = 0;
			iReviveGemConsume = 0;
			iRet = stUrlList.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = stReviveConfig.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = stPVEXConfig.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = stNewFlagCfg.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = stFPSControlParam.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			// This is the same 100 that load assigns when the cut version is below 15.
			iPVPPointConsume = 100;
			iRet = stChallengereward.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iGoldForWxVip = 0;
			iSeason = 0;
			iRet = stSpecialReviveConfig.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			return iRet;
		}
		/// <summary>
		/// Example: cutVer 12 reads the thirteen untagged fields, the three version-11 ints,
		/// stUrlList and stReviveConfig, then fills every member from stPVEXConfig onward with
		/// defaults. cutVer 0 or 20 becomes 16 and everything is read.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			// The thirteen fields up to iInviteProbability1 carry no version tag and are read at
			// every accepted cut version.
			iRet = srcBuf.readInt32(ref iActConsume);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iGoldForRankUp);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iGoldForQQVip);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			// Both strings here use a 256-byte limit matching the arrays allocated in the
			// constructor.
			iRet = srcBuf.readCString(ref szChargePF, 256);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iMaxActPerDay);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readCString(ref szIOSRankUrl, 256);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iMaxInviteLowPerDay);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iMaxInviteUpPerDay);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iInviteFriendSplit);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iInviteCondition1);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iInviteCondition2);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iInviteGameTimesLimit);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readInt32(ref iInviteProbability1);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			// From here on, each member is read only when cutVer has reached its VERSION_
			// constant. Otherwise no bytes are consumed and the member is set to its default.
			if (VERSION_iAutoUseProp <= cutVer)
			{
				iRet = srcBuf.readInt32(ref iAutoUseProp);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			else
			{
				iAutoUseProp = 0;
			}
			if (VERSION_iWaitChargeModule <= cutVer)
			{
				iRet = srcBuf.readInt32(ref iWaitChargeModule);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			else
			{
				iWaitChargeModule = 0;
			}
			if (VERSION_iReviveGemConsume <= cutVer)
			{
				iRet = srcBuf.readInt32(ref iReviveGemConsume);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			else
			{
				iReviveGemConsume = 0;
			}
			if (VERSION_stUrlList <= cutVer)
			{
				// The clamped cutVer, up to 16, is passed down, and UrlList clamps it again to its
				// own CURRVERSION of 1.
				iRet = stUrlList.load(ref srcBuf,cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			else
			{
				// UrlList.construct assigns nothing, so on this path stUrlList keeps the entries
				// it held before this load.
				iRet = stUrlList.construct();
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			if (VERSION_stReviveConfig <= cutVer)
			{
				iRet = stReviveConfig.load(ref srcBuf,cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			else
			{
				// ReviveConfig.construct assigns nothing, so below version 12 stReviveConfig keeps
				// its previous values.
				iRet = stReviveConfig.construct();
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			if (VERSION_stPVEXConfig <= cutVer)
			{
				iRet = stPVEXConfig.load(ref srcBuf,cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			else
			{
				// PVEXConfig.construct does assign values, so below version 13 this member becomes
				// score 0, count 0, enabled 1.
				iRet = stPVEXConfig.construct();
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			if (VERSION_stNewFlagCfg <= cutVer)
			{
				iRet = stNewFlagCfg.load(ref srcBuf,cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			else
			{
				// NewFlagCfg.construct assigns nothing, so below version 13 the three version
				// numbers keep their previous values.
				iRet = stNewFlagCfg.construct();
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			if (VERSION_stFPSControlParam <= cutVer)
			{
				iRet = stFPSControlParam.load(ref srcBuf,cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			else
			{
				// Below version 13 the FPS sampling values fall back to 1, 1000, 6 and 20 via
				// FPSControlParam.construct.
				iRet = stFPSControlParam.construct();
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			if (VERSION_iPVPPointConsume <= cutVer)
			{
				iRet = srcBuf.readInt32(ref iPVPPointConsume);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			else
			{
				// Matches construct's default of 100.
				iPVPPointConsume = 100;
			}
			if (VERSION_stChallengereward <= cutVer)
			{
				// Version 15 adds this nested record right after iPVPPointConsume; below that its
				// construct supplies the value.
				iRet = stChallengereward.load(ref srcBuf,cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			else
			{
				iRet = stChallengereward.construct();
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			if (VERSION_iGoldForWxVip <= cutVer)
			{
				iRet = srcBuf.readInt32(ref iGoldForWxVip);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			else
			{
				iGoldForWxVip = 0;
			}
			if (VERSION_iSeason <= cutVer)
			{
				iRet = srcBuf.readInt32(ref iSeason);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			else
			{
				iSeason = 0;
			}
			if (VERSION_stSpecialReviveConfig <= cutVer)
			{
				// This has the same layout as stReviveConfig but is read last and only at version
				// 16. Below that, ReviveConfig.construct leaves its previous values in place.
				iRet = stSpecialReviveConfig.load(ref srcBuf,cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			else
			{
				iRet = stSpecialReviveConfig.construct();
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			return iRet;
		}
	}
	/// <summary>
	/// An attribute entry: a UInt32 id, a UInt16 count and four raw bytes; construct sets none of
	/// them.
	/// </summary>
	public class DropAttributeStruct : tsf4g_csharp_interface
	{
		public uint dwAttributeID;
		public ushort wNum;
		public byte[] szValue;
		public DropAttributeStruct()
		{
			szValue=new byte[4];
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readUInt32(ref dwAttributeID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readUInt16(ref wNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			// szValue is filled one byte at a time, always exactly four bytes. A failure on byte k
			// leaves the bytes after k unchanged.
			for (int i1=0; i1<4; ++i1)
			{
				iRet = srcBuf.readUInt8(ref szValue[i1]);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			return iRet;
			
		}
	}
	/// <summary>
	/// Pile id and count, then always 20 DropAttributeStruct entries regardless of dwNum.
	/// </summary>
	public class DropAttributePile : tsf4g_csharp_interface
	{
		public uint dwPileID;
		public uint dwNum;
		public DropAttributeStruct[] astInfo;
		public DropAttributePile()
		{
			astInfo=new DropAttributeStruct[20];
			for (int i=0;i<20;i++)
			{
				astInfo[i] = new DropAttributeStruct();
			}
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readUInt32(ref dwPileID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readUInt32(ref dwNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			for (int i1=0; i1<20; ++i1)
			{
				iRet = astInfo[i1].load(ref srcBuf,cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			return iRet;
			
		}
	}
	/// <summary>
	/// Ten piles of twenty entries each, so one load performs 200 DropAttributeStruct loads after
	/// the count and the pile headers.
	/// </summary>
	public class DropAttributeWarehouse : tsf4g_csharp_interface
	{
		public uint dwNum;
		public DropAttributePile[] astInfo;
		public DropAttributeWarehouse()
		{
			astInfo=new DropAttributePile[10];
			for (int i=0;i<10;i++)
			{
				astInfo[i] = new DropAttributePile();
			}
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readUInt32(ref dwNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			for (int i1=0; i1<10; ++i1)
			{
				iRet = astInfo[i1].load(ref srcBuf,cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			return iRet;
			
		}
	}
	/// <summary>
	/// Three UInt32 values read in the order dwID, dwNum, dwType; construct sets none of them.
	/// </summary>
	public class CSDropSubAttributeStruct : tsf4g_csharp_interface
	{
		public uint dwID;
		public uint dwNum;
		public uint dwType;
		public CSDropSubAttributeStruct()
		{
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readUInt32(ref dwID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readUInt32(ref dwNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readUInt32(ref dwType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			return iRet;
			
		}
	}
}
