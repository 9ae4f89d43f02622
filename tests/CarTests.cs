/*
 * Checks the cars during scripted races. The player's car must count checkpoints and laps, shift
 * gears, brake and stop at the finish, respawn when it falls too far, and be set upright when
 * rolled over. The computer cars must follow the waypoints, turn round when facing backwards, stop
 * at the finish, and feed the ranking. Further checks cover the rank markers, the wheel meshes
 * against their colliders, and the waypoint gizmos. Most tests start with Race() and advance time
 * with Run commands, then compare Constant_Init's shared static counters with each car's own
 * values.
 */
using UnityEngine;
using Xunit;

/// <summary>The player's car, the computer cars, the ranking, the wheels and the waypoint gizmos.</summary>
public class CarTests : RaceTest
{
	static aicar_script Computer(int number) => Find<aicar_script>("ComputerCar" + number);

	static Transform Waypoint(int index) => GameObject.Find("Waypoint" + (index + 1)).transform;

	[Fact]
	public void PlayerCarCountsCheckpointsAndLapsAndShiftsUp()
	{
		Race();
		Assert.Equal(0, Player.CurrentGear);
		Run("wait 1");
		// The top gear is the last index of GearRatio, so after a second the car has shifted all
		// the way up from gear 0.
		Assert.Equal(Player.GearRatio.Length - 1, Player.CurrentGear);
		Assert.Equal(1, Constant_Init.playerCheckpointCrossed);
		// The pattern allows only a three-digit speed from 100 to 199 km/hr.
		Assert.Matches("^Speed: 1[0-9]{2} km/hr$", Text("speedlabel"));

		Run("wait 12");
		Assert.Equal(2, Constant_Init.lapCount);
		Assert.Equal("Lap: 2 / 3", Text("laplabel"));
		Assert.InRange(Constant_Init.playerCheckpointCrossed, 8, 15);
	}

	[Fact]
	public void AtTheFinishThePlayerCarBrakesThenStops()
	{
		Race();
		RaceToTheEnd();
		Run("wait 0.02");
		// A negative motor torque right after the finish means the car is braking.
		Assert.True(Player.FrontLeftWheel.motorTorque < 0);
		// 24 is 3 laps of 8 checkpoints each, matching the "/ 3" lap label and the 8 waypoints the
		// gizmo test counts.
		Assert.Equal(24, Constant_Init.playerCheckpointCrossed);
		Run("wait 1.1");
		Assert.Equal(0, Player.FrontRightWheel.motorTorque);
		Run("wait 1");
		var place = Player.transform.position;
		Run("wait 1");
		Assert.Equal(place, Player.transform.position);
	}

	[Fact]
	public void FallenCarsRespawnAboveTheirWaypointAndARolledCarIsSetUpright()
	{
		Race();
		Run("wait 1");
		var player = Player.transform;
		var computer = Computer(2).transform;
		// At y = -150 the car is not yet low enough to respawn, so one frame later it is still
		// there.
		player.position = new Vector3(player.position.x, -150, player.position.z);
		Run("wait 0.02");
		Assert.Equal(-150, player.position.y);

		var target = Waypoint(Player.currentWaypoint).position;
		// At y = -250 both kinds of car respawn at height 5 above the next waypoint, to within a
		// unit horizontally for the player.
		player.position = new Vector3(player.position.x, -250, player.position.z);
		computer.position = new Vector3(computer.position.x, -250, computer.position.z);
		Run("wait 0.02");
		Assert.Equal(5, player.position.y, 3);
		Assert.InRange((player.position - new Vector3(target.x, 5, target.z)).magnitude, 0, 1);
		Assert.Equal(5, computer.position.y, 3);

		// A 30° roll is left alone, but a 180° roll, with the car on its roof, is reset to 0.
		player.eulerAngles = new Vector3(0, player.eulerAngles.y, 30);
		Run("wait 0.02");
		Assert.Equal(30, player.eulerAngles.z, 2);
		player.eulerAngles = new Vector3(0, player.eulerAngles.y, 180);
		Run("wait 0.02");
		Assert.Equal(0, player.eulerAngles.z, 2);
	}

	[Fact]
	public void CarAndDriverTakeTheSelectedColours()
	{
		// The colour and character indices chosen here must show up as the [2] and [1] in the
		// texture names.
		Run("set selectedColor 2", "set selectedCharacter 1", "load 1");
		for (int i = 1; i <= 4; i++)
			Assert.Equal("PlayerCarColor_L[2]", Find<Renderer>("Part" + i).materials[0].GetTexture("_MainTex").name);
		Assert.Equal("characterColor[1]", Player.player.GetComponent<Renderer>().materials[0].GetTexture("_MainTex").name);
	}

	[Fact]
	public void ComputerCarsDriveTheWaypointsAndCountForTheRanking()
	{
		Race();
		Run("wait 10");
		for (int i = 1; i <= 4; i++)
		{
			Assert.InRange(Computer(i).cPlayerCheckpointCrossed, 3, 12);
			// Each car's own count is mirrored in the shared array at index number - 1.
			Assert.Equal(Computer(i).cPlayerCheckpointCrossed, Constant_Init.cPlayerCheckpointCrossed[i - 1]);
		}
		Assert.True(Computer(1).cPlayerCheckpointCrossed > Computer(4).cPlayerCheckpointCrossed);
	}

	[Fact]
	public void AComputerCarRunningBackwardsTurnsRound()
	{
		Race();
		Run("wait 2");
		var car = Computer(1).transform;
		var heading = car.forward;
		// Turning the car 180° about y makes it face back along its route; within 0.1 s its
		// heading must be back within 60° of the old one (dot above 0.5).
		car.eulerAngles = new Vector3(0, car.eulerAngles.y + 180, 0);
		Run("wait 0.1");
		Assert.True(Vector3.Dot(car.forward, heading) > 0.5f);
		Assert.True(Computer(1).inputTorque > 0);
	}

	[Fact]
	public void ComputerCarsStopAtTheFinish()
	{
		Run("set noOfLaps 1", "load 1", "wait 5");
		// With one lap, 8 checkpoints end the race; the 1000-step cap keeps the loop from running
		// forever if the car never gets there.
		for (int i = 0; Computer(1).cPlayerCheckpointCrossed < 8 && i < 1000; i++) Run("wait 0.02");
		Run("wait 2.1");
		var car = Computer(1);
		Assert.Equal(RigidbodyConstraints.FreezePositionZ, car.GetComponent<Rigidbody>().constraints);
		var place = car.transform.position;
		Run("wait 1");
		Assert.Equal(place, car.transform.position);
		Assert.True(car.player.GetComponent<Animation>().IsPlaying("finish"));
		Assert.Equal(8, Constant_Init.cPlayerCheckpointCrossed[0]);
	}

	[Fact]
	public void ThePlaceCountsTheCarsBehindThePlayerAndEachMarkerFollowsItsCar()
	{
		Race();
		// Pausing leaves the cars standing still, so the ranking reads the hand-set values below.
		Run("touch PauseButton");
		Constant_Init.playerCheckpointCrossed = 4;
		Constant_Init.pRelativeWaypointPosition = 5;
		// Behind: the car with fewer checkpoints and the two farther from the next waypoint.
		Constant_Init.cPlayerCheckpointCrossed = new[] { 2, 4, 4, 4 };
		Constant_Init.cCRelativeWaypointPosition = new[] { 0, 3, 9, 12 };
		Run("wait 0.02");
		Assert.Equal(2, Constant_Init.playerPosition);
		Assert.Equal("Pos: 2 / 5", Text("poslabel"));
		// A marker's height is 240 × checkpoints / 24 + 7, so the counts set above give 240 × 2 /
		// 24 + 7 = 27 and 240 × 4 / 24 + 7 = 47.
		Assert.Equal(240 * 2 / 24 + 7, Find<GUITexture>("CarColor1").pixelInset.y);
		Assert.Equal(240 * 4 / 24 + 7, Find<GUITexture>("CarColor5").pixelInset.y);
	}

	/// <summary>The wheel's turn about its axle, against its collider, in degrees.</summary>
	static float Spin(Transform wheel, WheelCollider collider)
	{
		// The wheel's forward vector is expressed in the collider's frame, so only the wheel's own
		// turn remains.
		var forward = Quaternion.Inverse(collider.transform.rotation) * (wheel.rotation * Vector3.forward);
		// The angle in the y-z plane is the rotation about the x axle; the y term is negated so
		// that forward rolling counts as positive.
		return System.MathF.Atan2(-forward.y, forward.z) * 180 / System.MathF.PI;
	}

	[Fact]
	public void EachWheelSitsOnTheGroundOrHangsAndSpinsAndTurnsWithItsCollider()
	{
		Race();
		var wheel = GameObject.Find("FrontLeftWheel").transform;
		var collider = Player.FrontLeftWheel;
		Run("wait 0.5");
		// The assertion expects the ground at y = 0, so the wheel's centre rests one radius above
		// it.
		Assert.Equal(collider.radius, wheel.position.y, 3);
		var before = Spin(wheel, collider);
		Run("wait 0.02");
		// rpm × 6 is degrees per second (360 / 60), so one 0.02 s step turns the wheel by rpm ×
		// 0.12°; for example 500 rpm gives 60°. Both sides are taken modulo 360, with + 360 so the
		// measured change is never negative.
		Assert.Equal(collider.rpm * 6 * 0.02f % 360, ((Spin(wheel, collider) - before) % 360 + 360) % 360, 0);
		// Driving straight leaves no skid mark; steering hard then spawns one.
		Assert.Null(GameObject.Find("Slip(Clone)"));

		Run("hold leftbutton 0.3");
		var right = Quaternion.Inverse(collider.transform.rotation) * (wheel.rotation * new Vector3(1, 0, 0));
		// The wheel's right vector, read in the collider's frame, gives the turn about y; it must
		// equal the collider's steer angle.
		Assert.Equal(collider.steerAngle, System.MathF.Atan2(-right.z, right.x) * 180 / System.MathF.PI, 2);
		Assert.NotNull(GameObject.Find("Slip(Clone)"));

		Player.transform.position += new Vector3(0, 2, 0);
		Run("wait 0.02");
		// Lifted 2 units clear of the ground, the wheel hangs at full suspension travel below its
		// collider.
		Assert.Equal(collider.transform.position.y - collider.suspensionDistance, wheel.position.y, 3);
	}

	[Fact]
	public void GizmosDrawASphereAtTheContainerAndEachWaypoint()
	{
		Run("load 1");
		// The sphere list is cleared so that it holds only what this one call records.
		Gizmos.spheres.Clear();
		Find<DrawWaypointGizmos_Script>("Waypoints").OnDrawGizmos();
		// That makes 9 spheres: the container first, then the 8 waypoints in order, each with
		// radius 1.
		Assert.Equal(9, Gizmos.spheres.Count);
		Assert.Equal(GameObject.Find("Waypoints").transform.position, Gizmos.spheres[0].center);
		for (int i = 0; i < 8; i++) Assert.Equal((Waypoint(i).position, 1f), Gizmos.spheres[i + 1]);
	}
}
