namespace Assets.Scripts
{
	/// <summary>
	/// Picks carried from one scene to the next: Sex from SelectSex, BrainType from SelectType.
	/// </summary>
	public static class ApplicationStatic
	{
		public static string Sex;
		public static string BrainType;
	}
}
