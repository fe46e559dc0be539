/*
 * xUnit checks that pin Engine's scenario strings and the names and values of several enums.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class Tests {
	/// <summary>
	/// Two Others and an Arrow: Target sounds, both Beggers get fail, the first Other sounds and
	/// both Others alert; with no Others the Arrow is still answered; a Stone changes nothing.
	/// </summary>
	[Theory]
	[InlineData(2, "Arrow", "\n  Target: sound\n  Begger: fail\n  Begger: fail\n  Other: sound alert\n  Other: alert")]
	[InlineData(0, "Arrow", "\n  Target: sound\n  Begger: fail\n  Begger: fail")]
	[InlineData(1, "Stone", "\n  Target:\n  Begger:\n  Begger:\n  Other:")]
	public void FailHitAnswersArrowsEvenWithNoOther(int others, string colliderTag, string got) {
		Assert.Equal(got, Engine.FailHit(others, colliderTag));
	}

	[Fact]
	public void OtherHitTakesTargetAnimatorAndThrowsWithoutTarget() {
		Assert.Equal("Start took the target's Animator: True", Engine.OtherHit(true));
		Assert.Equal("Start throws NullReferenceException", Engine.OtherHit(false));
	}

	[Fact]
	public void PropellerTurnsMinusSpeedTimesDeltaTimeAboutItsAxisEachFrame() {
		// 3 frames × 0.02 s × 90 = 5.4 degrees; ToAngleAxis gives 0 to 360 degrees, so a turn of
		// minus 5.4 reads as 5.4 about the reversed axis.
		Assert.Equal("5.4 degrees about (1.0, 0.0, 0.0)", Engine.Propeller(3));
	}

	[Fact]
	public void DownsideupPropellerStandsAtSpeedTimesTimePlusOffsetAboutItsAxis() {
		// 100 frames of 0.02 s reach 2 s, and 90 × 2 + 10 gives 190.
		Assert.Equal("190.0 degrees about (-1.0, 0.0, 0.0)", Engine.Downsideup(Vector3.left));
	}

	// The numbers that the enums' comments say saved settings hold.
	[Fact]
	public void SavedNumbersStay() {
		// GetNames lists members in order of value, so a renamed, renumbered or added member
		// changes these strings.
		Assert.Equal(new[] {
			"FXAA2=0 FXAA3Console=1 FXAA1PresetA=2 FXAA1PresetB=3 NFAA=4 SSAA=5 DLAA=6",
			"Thin=0 Thick=1",
			"Screen=0 Add=1",
			"Background=1 Foreground=2 BackgroundAndForeground=3",
			"Simple=0 Facing=1 SmoothFacing=2 SmoothDamping=3 Simple2D=4 Facing2D=5 SmoothFacing2D=6",
			"Ghosting=0 Anamorphic=1 Combined=2",
			"Once=0 Cycled=1 PingPong=2 SeveralTimes=3",
			"Idle=0 Walking=1 Trotting=2 Running=3 Jumping=4",
			"Basic=0 Complex=1"
		}, new[] {
			typeof(AAMode), typeof(EdgeDetectMode), typeof(BloomScreenBlendMode), typeof(BokehDestination), typeof(FollowType),
			typeof(LensflareStyle34), typeof(LoopType), typeof(CharacterState), typeof(TweakMode34)
		}.Select(type => string.Join(" ", Enum.GetNames(type).Select(name => name + "=" + Convert.ToInt32(Enum.Parse(type, name))))));
	}
}
