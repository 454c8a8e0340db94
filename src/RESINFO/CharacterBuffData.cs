/*
 * Deserializes one buff record from a TDR read buffer into public fields. The constructor
 * allocates the fixed-size byte arrays that load fills. Construct resets the numeric fields to
 * defaults. Load reads every field in declaration order and returns the first read error.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
public class CharacterBuffData : tsf4g_csharp_interface
{
	public int iID;
	public byte[] szName;
	public byte[] szDesc;
	public byte[] szIcon;
	public int iBuffOrder;
	public int iCount;
	public int iEffectType;
	public int iValue;
	public byte bEffectIndex;
	public byte[] szColor;
	public CharacterBuffData ()
	{
		szName = new byte[93];
		szDesc = new byte[256];
		szIcon = new byte[93];
		szColor = new byte[3];
	}
	public static readonly uint BASEVERSION=1;
	public static readonly uint CURRVERSION=1;
	/// <summary>
	/// Resets only the scalar fields, giving bEffectIndex 250 rather than 0; the byte arrays keep
	/// whatever they already hold.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		iID = 0;
		iBuffOrder = 0;
		iCount = 0;
		iEffectType = 0;
		iValue = 0;
		bEffectIndex = 250;
		return terr;
	}
	public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 or above CURRVERSION is clamped; for example, 0 and 5 both become 1, so
		// the BASEVERSION check below then passes.
		if(cutVer == 0 || cutVer > CURRVERSION) 
			cutVer = CURRVERSION;
		
		if(cutVer < BASEVERSION)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		// Reading stops at the first failure, so fields read before it are updated and the rest
		// stay unchanged.
		terr = srcBuf.readInt32(ref iID);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)			return terr;
		// Each string bound must equal the array size set in the constructor (93, 256, 93).
		terr = srcBuf.readCString(ref szName, 93);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)			return terr;
		terr = srcBuf.readCString(ref szDesc, 256);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)			return terr;
		terr = srcBuf.readCString(ref szIcon, 93);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)			return terr;
		terr = srcBuf.readInt32(ref iBuffOrder);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)			return terr;
		terr = srcBuf.readInt32(ref iCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)			return terr;
		terr = srcBuf.readInt32(ref iEffectType);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)			return terr;
		terr = srcBuf.readInt32(ref iValue);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)			return terr;
		terr = srcBuf.readUInt8(ref bEffectIndex);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)			return terr;
		// The three color bytes are read one at a time into the array allocated by the
		// constructor.
		for(int i0 = 0; i0<3; ++i0)
		{
			terr = srcBuf.readUInt8(ref szColor[i0]);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)				return terr;
		}
		return terr;
	}
}
}
