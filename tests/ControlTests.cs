/*
 * Checks the touch buttons through Constant_Init's shared inputs: inputxacceleration is 1 when
 * driving forward and -1 in reverse, and inputYacceleration is the steering. Reverse must show its
 * glow texture while held and must last at most half a second. In tilt mode, only the separate
 * tilt reverse button acts, and the hidden touch buttons change nothing. Steering must step by
 * tenths up to about one and go back to zero once no touch steers.
 */
using UnityEngine;
using Xunit;

/// <summary>The touch buttons for reverse and steering.</summary>
public class ControlTests : RaceTest
{
	static string Texture(string button) => Find<GUITexture>(button).texture.name;

	[Fact]
	public void ReverseGlowsAndLastsHalfASecondOrUntilReleased()
	{
		Race();
		Run("hold reversebutton 0.3");
		Assert.Equal(-1, Constant_Init.inputxacceleration);
		Assert.Equal("reversebuttonglow", Texture("reversebutton"));
		Run("wait 0.02");
		// One frame after release, the car drives forward again and the button goes back to its
		// normal texture.
		Assert.Equal(1, Constant_Init.inputxacceleration);
		Assert.Equal("reversebuttonnormal", Texture("reversebutton"));

		// A hold of 0.48 s is still reversing when it ends, while one of 0.52 s has already run
		// past the half-second limit.
		Run("wait 0.5", "hold reversebutton 0.48");
		Assert.Equal(-1, Constant_Init.inputxacceleration);
		Run("wait 0.5", "hold reversebutton 0.52");
		Assert.Equal(1, Constant_Init.inputxacceleration);
		Assert.Equal("reversebuttonnormal", Texture("reversebutton"));
	}

	[Fact]
	public void TiltModeReverseUsesItsOwnButtonAndTheHiddenTouchButtonsDoNothing()
	{
		Run("set IsTouchControls false", "load 1", "wait 5", "hold leftbutton 0.3", "hold reversebutton 0.3");
		// Steering 0 and acceleration 1 show that the hidden touch buttons had no effect.
		Assert.Equal((0f, 1f), (Constant_Init.inputYacceleration, Constant_Init.inputxacceleration));

		Run("hold Tilt_reversebutton 0.3");
		Assert.Equal(-1, Constant_Init.inputxacceleration);
		Assert.Equal("Tilt_reversebuttonglow", Texture("Tilt_reversebutton"));
		Run("wait 0.5");
		Assert.Equal(1, Constant_Init.inputxacceleration);
		Assert.Equal("Tilt_reversebuttonnormal", Texture("Tilt_reversebutton"));
	}

	[Fact]
	public void SteeringStepsByATenthUpToAboutOneAndCentresOnRelease()
	{
		Race();
		Run("hold rightbutton 0.04");
		Assert.Equal(0.1f, Constant_Init.inputYacceleration, 4);
		// A steering value of 0.1 turns the front wheel's collider by 5°.
		Assert.Equal(5, Player.FrontLeftWheel.steerAngle, 3);
		Assert.Equal("rightbuttonglow", Texture("rightbutton"));
		Run("wait 0.02");
		Assert.Equal(0, Constant_Init.inputYacceleration);

		Run("hold leftbutton 1");
		// The range allows float rounding from adding up tenths, and the second hold shows the
		// value does not grow past about one.
		Assert.InRange(Constant_Init.inputYacceleration, -1.11f, -0.99f);
		Assert.Equal("leftbuttonglow", Texture("leftbutton"));
		Run("hold leftbutton 1");
		Assert.InRange(Constant_Init.inputYacceleration, -1.11f, -0.99f);
		Run("wait 0.02");
		Assert.Equal(0, Constant_Init.inputYacceleration);
		Assert.Equal("leftbuttonnormal", Texture("leftbutton"));
	}

	[Fact]
	public void FramesWithNoTouchCentreTheSteeringAfterFiftyMilliseconds()
	{
		Race();
		// A steering touch cancels the centring that earlier frames with no touch asked for.
		Run("hold leftbutton 0.1", "wait 0.02");
		// The hand-set value stands in for steering that is left over once the touch ends.
		Constant_Init.inputYacceleration = 0.5f;
		Run("wait 0.06");
		Assert.Equal(0.5f, Constant_Init.inputYacceleration);
		Run("wait 0.02");
		Assert.Equal(0, Constant_Init.inputYacceleration);
	}
}
