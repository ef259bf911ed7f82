// Stand-in for the Unity engine: what src/ calls of it.
namespace UnityEngine {
	public enum KeyCode { Escape }
	public class Input {
		public static KeyCode? pressed;
		public static bool GetKeyDown(KeyCode key){
			return pressed == key;
		}
	}
	public class GameObject {
		public bool activeSelf;
		public void SetActive(bool value){
			activeSelf = value;
		}
	}
	public class Transform {
		public float x, y, z;
		public void Rotate(float xAngle, float yAngle, float zAngle){
			x += xAngle;
			y += yAngle;
			z += zAngle;
		}
	}
	public class MonoBehaviour {
		public Transform transform = new();
		public static void print(object message){
			Console.WriteLine(message);
		}
	}
	public class Time {
		/// <summary>
		/// Starts at 0 here, whereas Unity's default is 1.
		/// </summary>
		public static float timeScale;
	}
	public class AudioListener {
		public static float volume = 1;
	}
	public class PlayerPrefs {
		static Dictionary<string, int> values = new();
		public static int GetInt(string key){
			return values.GetValueOrDefault(key);
		}
		public static void SetInt(string key, int value){
			values[key] = value;
		}
	}
	public class Application {
		public static bool quit;
		public static string url;
		/// <summary>
		/// Only sets a flag here; Unity closes the player instead.
		/// </summary>
		public static void Quit(){
			quit = true;
		}
		public static void OpenURL(string url){
			Application.url = url;
		}
	}
}
namespace UnityEngine.SceneManagement { }
