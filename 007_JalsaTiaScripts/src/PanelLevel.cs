using UnityEngine;

namespace JalsaTia.Scripts
{
	/// <summary>
	/// Plain int constants, not an enum, so any other int also compiles where a level is expected.
	/// </summary>
	public static class PanelLevel
	{
		//根节点
		public const int Root = 1;
		//第一层
		public const int Frist = 2;
		//第二层
		public const int Second = 3;
		//第三层，与直接写 3 的界面同层
		public const int Level3 = 3;

	}
}
