// Plain stand-in for Unity IAP's receipt-check Obfuscator (a billing library that is not rebuilt).
// It decodes nothing: DeObfuscate hands back a copy of the stored bytes as they are.
namespace UnityEngine.Purchasing.Security
{
	public static class Obfuscator
	{
		public static byte[] DeObfuscate(byte[] data, int[] order, int key)
		{
			return (byte[])data.Clone();
		}
	}
}
