// Reads one CSPKG packet from a file and prints its header and, for command 815, its boss notice.
// Usage: dotnet run --project examples/ReadPacket -- FILE
using System;
using System.IO;
using System.Text;
using PkgCS;
using tsf4g_tdr_csharp;

// Prints the load result first and exits with 1 when it is not TDR_NO_ERROR, 0 otherwise.
// construct runs before load, and cutVer 0 asks for the newest layout, as OpenToken's clamp of 0
// shows.
byte[] bytes = File.ReadAllBytes(args[0]);
var buf = new TdrReadBuf(bytes, bytes.Length);
var pkg = new CSPKG();
pkg.construct();
TdrError.ErrorType ret = pkg.load(ref buf, 0);
Console.WriteLine(ret);
if (ret != TdrError.ErrorType.TDR_NO_ERROR)
{
	return 1;
}

CSPKGHead head = pkg.stHead;
int end = Array.IndexOf(head.szOpenid, (byte)0);
Console.WriteLine("dwLen: " + head.dwLen);
Console.WriteLine("wMagic: " + head.wMagic);
Console.WriteLine("wVersion: " + head.wVersion);
Console.WriteLine("dwCmd: " + head.dwCmd);
Console.WriteLine("szOpenid: " + Encoding.ASCII.GetString(head.szOpenid, 0, end < 0 ? head.szOpenid.Length : end));
Console.WriteLine("dwSequenceId: " + head.dwSequenceId);
if (head.dwCmd == 815)
{
	// This member is read only for command 815; RuleTests shows it stays null for command 1.
	CSNewBossStageInfoNtf ntf = pkg.stBody.stCSNewBossStageInfoNtf;
	Console.WriteLine("iMaxPassStageID: " + ntf.iMaxPassStageID);
	Console.WriteLine("iCurrStageID: " + ntf.iCurrStageID);
	Console.WriteLine("dwChooseStageTime: " + ntf.dwChooseStageTime);
	Console.WriteLine("iCurrBossID: " + ntf.iCurrBossID);
	Console.WriteLine("iCurrDropType: " + ntf.iCurrDropType);
	Console.WriteLine("iCurrDropID: " + ntf.iCurrDropID);
	Console.WriteLine("iEndFlag: " + ntf.iEndFlag);
	Console.WriteLine("iCurrChgBossCnt: " + ntf.iCurrChgBossCnt);
	Console.WriteLine("iStarsPointReward: " + ntf.iStarsPointReward);
}
return 0;
