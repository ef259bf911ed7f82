/*
 * Drives the menu through the Scene host, one input line per frame, and checks which objects are
 * active and the engine statics for volume, quit and URL. xUnit builds a fresh Scene for each
 * test, but the stub statics and MainMenu.SendNotification carry over from one test to the next.
 */
using UnityEngine;
using Xunit;

public class MenuTests {
	Scene scene = new();

	[Fact]
	public void Start(){
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("menu", scene.Active());
		GameController.havenext = true;
		// havenext only matters while the constructor runs, so it is cleared right after to keep
		// later scenes on the menu.
		scene = new();
		GameController.havenext = false;
		Assert.Equal("levels", scene.Active());
		scene.Frame("Escape");
		Assert.Equal("menu SoundOnbtn", scene.Active());
	}

	[Fact]
	public void EscapeAndExit(){
		scene.Frame("Play");
		Assert.Equal("levels SoundOnbtn", scene.Active());
		scene.Frame("Escape");
		Assert.Equal("menu SoundOnbtn", scene.Active());
		scene.Frame("Escape");
		Assert.Equal("SoundOnbtn exitpanel", scene.Active());
		scene.Frame("Cancel");
		Assert.Equal("menu SoundOnbtn", scene.Active());
		Assert.True(MainMenu.SendNotification);
		scene.Frame("Exit");
		Assert.True(Application.quit);
	}

	[Fact]
	public void Sound(){
		scene.Frame("YesSound");
		Assert.Equal(0, AudioListener.volume);
		scene.Frame("NoSound");
		Assert.Equal(1, AudioListener.volume);
	}

	[Fact]
	public void RateAndMore(){
		scene.Frame("Rate");
		Assert.Contains("details", Application.url);
		scene.Frame("mORE");
		Assert.Contains("developer", Application.url);
	}

	[Fact]
	public void RotatePhaseTurns(){
		scene.Frame("");
		Assert.Equal(5, scene.phase.transform.y);
	}
}
