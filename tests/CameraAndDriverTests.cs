/*
 * Drives a race through the RaceTest helpers and checks the camera and the drivers' animations.
 * While racing, the main camera must stay behind the player's car and return there after being
 * pushed away, and the driver's clip must follow the steering buttons. After the finish, the
 * camera's follow script must give way to an orbit around the car, and the drivers must switch to
 * their end clips.
 */
using UnityEngine;
using Xunit;

/// <summary>The camera scripts and the drivers' animation.</summary>
public class CameraAndDriverTests : RaceTest
{
	static Transform Camera => GameObject.Find("Main Camera").transform;

	static bool Plays(GameObject driver, string clip) => driver.GetComponent<Animation>().IsPlaying(clip);

	[Fact]
	public void DuringTheRaceTheCameraClosesInBehindTheCarAndTheDriverSteers()
	{
		Race();
		var car = Player.transform;
		Run("wait 2");
		// A negative dot product with the car's forward vector puts the camera behind the car.
		Assert.True(Vector3.Dot(Camera.position - car.position, car.forward) < 0);
		Assert.True(Find<SmoothFollow>("Main Camera").enabled);
		Camera.position += new Vector3(0, 40, 0);
		Run("wait 0.5");
		// The camera was lifted 40 units, so after half a second it must be back within 5 to 20
		// units above the car.
		Assert.InRange(Camera.position.y - car.position.y, 5, 20);
		Assert.True(Vector3.Dot(Camera.position - car.position, car.forward) < 0);

		Run("hold leftbutton 0.3");
		Assert.True(Plays(Player.player, "left"));
		Run("wait 0.1", "hold rightbutton 0.3");
		Assert.True(Plays(Player.player, "right"));
		Run("wait 0.1");
		Assert.True(Plays(Player.player, "drive"));
	}

	[Fact]
	public void OnTheEndScreenTheCameraCirclesTheCarAndTheDriversPlayTheirEnd()
	{
		Race();
		RaceToTheEnd();
		Run("wait 2.5");
		Assert.True(Find<RotateAroundAnObject>("Main Camera").enabled);
		Assert.False(Find<SmoothFollow>("Main Camera").enabled);
		var car = Player.transform.position;
		var place = Camera.position;
		var gap = (place - car).magnitude;
		Run("wait 1");
		// An unchanged distance to the car while the camera's position moves by more than a unit
		// means the camera circles the car.
		Assert.Equal(gap, (Camera.position - car).magnitude, 2);
		Assert.True((Camera.position - place).magnitude > 1);
		Assert.True(Plays(Player.player, "finish"));
		Assert.True(Plays(Find<aicar_script>("ComputerCar1").player, "drive"));
	}
}
