namespace GameData.Tests
{
	/// <summary>Writers for records that several tests embed.</summary>
	public static class Records
	{
		/// <summary>RESINFO.StageBaseConfig: its ints count up from 1, iBonusCount is 54.</summary>
		public static Wire Stage(this Wire w, string name)
		{
			w.Str(name);
			for (int i = 1; i <= 37; ++i)
			{
				w.I(i);
			}
			return w.F(1.5f).I(38, 39).Str("sprite").Str("teach").B(1).U(40).Str("node")
				.I(41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54).Str("7,8");
		}

		/// <summary>RESINFO.RoleConfig: its ints count up from 1, iVoVictory is 31.</summary>
		public static Wire Role(this Wire w, string name)
		{
			w.U(1).Str(name).U(2, 3).I(4, 5, 6, 7, 8, 9, 10, 11, 12).Str("skill");
			w.I(13, 14, 15, 16, 17, 18, 19, 20).Str("vo_");
			return w.I(21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31);
		}

		/// <summary>PkgCS.CommonCfg up to its version-12 fields.</summary>
		public static Wire CommonCfgV12(this Wire w)
		{
			w.I(10, 20, 30).Str("pf").I(40).Str("http://rank").I(1, 2, 3, 4, 5, 6, 7).I(8, 9, 10);
			w.U(2);
			for (int i = 0; i < 5; ++i)
			{
				w.I(i, 1).Str("url" + i);
			}
			w.I(60, 3);
			for (int i = 0; i < 10; ++i)
			{
				w.I(i, i * 10);
			}
			return w;
		}
	}
}
