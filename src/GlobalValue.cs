/// <summary>
/// Values that outlive a scene: the chosen arm sprites and the level number.
/// </summary>
public class GlobalValue {
	public static string Tname;
	public static string AName;
	public static int Tno;
}
