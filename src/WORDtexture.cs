public class WORDtexture
{
	/// <summary>
	/// The best star count, kept by each level's WinCheck.
	/// </summary>
	public static int level1;
}
