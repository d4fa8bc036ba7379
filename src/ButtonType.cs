/// <summary>
/// Lists the kinds of sound button; StarGame registers clips only for Short.
/// </summary>
public enum ButtonType
{
	Short = 0,
	Long = 1,
	LoopHold = 2,
	LoopToggle = 3
}
