/*
 * Holds one static build configuration, BUSSINESS_CONFIG until SetGlobalCfg overwrites it.
 */
using UnityEngine;

public static class GlobalCfg{
	public enum APP_CFG{
		TEST_CONFIG = 0,		//测试包
		DEV_CONFIG,				//开发包
		BUSSINESS_CONFIG,		//商务包
		BUSSINESS_RPE_CONFIG,	//商务包RPE
		TEMP,					//只打资源包
		MAIN_TEST,				//主机测试环境
		MAIN_TEST_79,			//主机79测试环境
		MAIN_TEST_197,
	
	}
	static private APP_CFG curCfg = APP_CFG.BUSSINESS_CONFIG;
	public static APP_CFG BuildCfg { get{ return curCfg; } }
	
	//应该只在app进入第一行代码中调用
	public static void SetGlobalCfg(int cfg)
	{
		// The cast is unchecked, so any int outside 0 to 7 gives an unnamed APP_CFG value.
		curCfg = (APP_CFG)cfg;
	}
}
