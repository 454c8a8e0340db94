/*
 * Reads one shop product record from a TdrReadBuf: fourteen fields in declaration order. Eleven
 * are unsigned 32-bit values and three are C strings, whose capacities (64, 256 and 512 bytes)
 * match the arrays the constructor allocates. load returns the first read error, and construct
 * changes nothing and reports success.
 */
using ppdd;
using tsf4g_tdr_csharp;

namespace RESINFO
{
public class ShopProduct : tsf4g_csharp_interface
{
	public uint dwItemID;
	public uint dwBonus;
	public uint dwProductType;
	public byte[] szRealName;
	public byte[] szDesc;
	public uint dwUseLimit;
	public uint dwSaleGem;
	public uint dwInstantUse;
	public byte[] szPurchaseEffect;
	public uint dwStockLimit;
	public uint dwPrice;
	public uint dwIsFirst;
	public uint dwGold;
	public uint dwDiscount;

	public ShopProduct()
	{
		szRealName = new byte[64];
		szDesc = new byte[256];
		szPurchaseEffect = new byte[512];
	}


public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
{
	srcBuf.disableEndian();
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

// Example: a cutVer of 0 or 7 becomes 1, and a cutVer of 1 passes through unchanged, so the
// BASEVERSION check then succeeds.
if (cutVer==0 || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}

if (BASEVERSION > cutVer)
{
	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

	ret = srcBuf.readUInt32(ref dwItemID);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwBonus);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwProductType);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// Two strings are read back to back here, the name and then the description. Reads are
	// positional, so their order and capacities must match the layout of the incoming buffer
	// exactly.
	ret = srcBuf.readCString(ref szRealName, 64);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readCString(ref szDesc, 256);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwUseLimit);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwSaleGem);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwInstantUse);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// szPurchaseEffect, the largest buffer at 512 bytes, sits between dwInstantUse and
	// dwStockLimit rather than at the end, so changing its read shifts the five integers that
	// follow.
	ret = srcBuf.readCString(ref szPurchaseEffect, 512);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwStockLimit);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwPrice);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwIsFirst);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	ret = srcBuf.readUInt32(ref dwGold);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	// dwDiscount is the final field. Every numeric field here is unsigned, so a price or discount
	// can never be negative.
	ret = srcBuf.readUInt32(ref dwDiscount);
if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
	return ret;
}

	return ret;
}


public static readonly uint BASEVERSION = 1;
public static readonly uint CURRVERSION = 1;

public tsf4g_tdr_csharp.TdrError.ErrorType construct()
{
	tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	return ret;
}
}
}
