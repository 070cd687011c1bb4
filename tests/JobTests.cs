/*
 * Checks arm sprite choice, frame taps that set the level and move the tick, and a trigger that
 * swaps in an animated copy and later BPmc; the static scene is never cleared, so objects outlive
 * each test.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One class, so that the tests, which share the one scene, run one at a time.
public class JobTests {
	/// <summary>
	/// Name 0 yields A1 and s1, one above it; at 15 the Default sprite stays.
	/// </summary>
	[Theory]
	[InlineData ("0", "A1", "s1")]
	[InlineData ("14", "A15", "s15")]
	[InlineData ("9", "A10", "s10")]
	[InlineData ("15", "Default", "Default")]
	public void ArmsTakeTheSpriteOneAboveTheirName (string name, string arm, string armRemove) {
		GlobalValue.AName = GlobalValue.Tname = name;
		Assert.Equal (arm, Program.Arm (typeof (ArmScript)));
		Assert.Equal (armRemove, Program.Arm (typeof (ArmRemoveScript)));
	}

	[Fact]
	public void TapOnAFrameLoadsItsLevelAndMovesTheOneTick () {
		var selector = Program.Selection ();
		// (780, 480) pixels map to world (1.25, -2.5), the centre of Frame3.
		Program.Tap (selector, 780, 480);
		Assert.Equal (5, GlobalValue.Tno);
		Assert.Equal (5, SceneManager.GetActiveScene ().buildIndex);
		var tick = GameObject.Find ("Tick(Clone)");
		Assert.Equal (new Vector3 (1.2f, -3.1f, 0), tick.transform.position);

		// (300, 1440) maps to (-1.25, 2.5), Frame1, and the same tick object moves.
		Program.Tap (selector, 300, 1440);
		Assert.Equal (3, GlobalValue.Tno);
		Assert.Equal (3, SceneManager.GetActiveScene ().buildIndex);
		Assert.Equal (new Vector3 (-1.2f, 1.5f, 0), tick.transform.position);

		// (100, 100) maps near (-2.29, -4.48), outside every frame, so nothing changes.
		Program.Tap (selector, 100, 100);
		Assert.Equal (3, GlobalValue.Tno);
		Assert.Equal (3, SceneManager.GetActiveScene ().buildIndex);
		Assert.Equal (new Vector3 (-1.2f, 1.5f, 0), tick.transform.position);
	}

	[Fact]
	public void EnteringCopyIsAnimatedThenGivesWayToBPmc () {
		var other = Program.Animation ("Other");
		Assert.Same (other, GameObject.Find ("Other(Clone)"));
		Assert.Null (GameObject.Find ("animganimUU(Clone)"));

		var entering = Program.Animation ("animganimU");
		Assert.Null (GameObject.Find ("animganimU(Clone)"));
		var copy = GameObject.Find ("animganimUU(Clone)");
		Assert.Equal (entering.transform.position, copy.transform.position);
		Assert.True (copy.GetComponent<Animator> ().GetBool ("IsGo"));

		// At 1.5 seconds the animated copy remains; by 2 it is gone and BPmc exists.
		Time.Pass (1.5f);
		Assert.Same (copy, GameObject.Find ("animganimUU(Clone)"));
		Time.Pass (0.5f);
		Assert.Null (GameObject.Find ("animganimUU(Clone)"));
		Assert.Equal (new Vector3 (0.82f, -3.1f, 0), GameObject.Find ("BPmc(Clone)").transform.position);
	}
}
