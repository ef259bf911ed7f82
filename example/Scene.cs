// Example host: does the engine's part for the menu scene.
using System.Reflection;
using UnityEngine;

public class Scene {
	/// <summary>
	/// Every public field of MainMenu typed GameObject; these get fresh objects and are what
	/// Active() reports by name.
	/// </summary>
	static FieldInfo[] objects = typeof(MainMenu).GetFields().Where(field => field.FieldType == typeof(GameObject)).ToArray();
	public MainMenu main = new();
	public RotatePhase phase = new();

	public Scene(){
		phase._y = 5;
		foreach(FieldInfo field in objects){
			// Each slot gets a new, inactive object before Start runs, so Start never sees null.
			field.SetValue(main, new GameObject());
		}
		// Start and Update are found only among non-public instance methods; a missing one makes
		// Invoke throw.
		Call(main, "Start");
		Call(phase, "Start");
	}
	public void Frame(string line){
		// Only the exact line "Escape" counts as a key press, and any other line clears it, so a
		// press lasts one frame.
		Input.pressed = line == "Escape" ? KeyCode.Escape : null;
		// The line is also tried as a public parameterless MainMenu method, matched
		// case-sensitively; unknown names give null and nothing runs.
		typeof(MainMenu).GetMethod(line, Type.EmptyTypes)?.Invoke(main, null);
		Call(main, "Update");
		Call(phase, "Update");
	}
	public string Active(){
		// Names of the active objects joined with spaces, e.g. "menu SoundOnbtn".
		return string.Join(" ", objects.Where(field => ((GameObject)field.GetValue(main)).activeSelf).Select(field => field.Name));
	}
	static void Call(object script, string name){
		script.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
	}
	static void Main(){
		Scene scene = new();
		string line;
		// Stops once the menu calls Quit or input ends.
		while(!Application.quit && (line = Console.ReadLine()) != null){
			scene.Frame(line);
			Console.WriteLine($"{scene.Active()} | volume {AudioListener.volume} | {Application.url} | angle {scene.phase.transform.y}");
		}
	}
}
