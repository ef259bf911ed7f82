/// <summary>
/// Holds one static flag; the tests show a Scene built while it is true opens on levels.
/// </summary>
public class GameController {
	public static bool havenext;
}
