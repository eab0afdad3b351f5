/*
 * Drives one Animator through named states, and every public method follows the same pattern. The
 * default call plays a state from its start so its animation runs. Passing false instead calls
 * Play with layer -1 and an explicit normalized time, which enters the named state at that point
 * rather than at its beginning. The methods share only the anim reference and keep no state of
 * their own, so they can be called in any order.
 */
using UnityEngine;

public class Toile : MonoBehaviour {

	/// <summary>
	/// Animator that every method plays on; as a public serialized field it must be assigned before
	/// any method runs.
	/// </summary>
	public Animator anim;

	public void PlayVariant9(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("analysis_bugEarthCode_repair");
		} else {
			// Layer -1 plays the first state with this name on any layer. Normalized time counts
			// one full length of the state per unit, so 1823f starts the state far past a single
			// pass.
			anim.Play("_Distortion", -1, 1823f);
		}
	}
	//play "fillToileReverse"
	public void Raz(bool withAnim = true)
	{
		// With animation, the reverse fill plays from frame zero and takes its full length.
		if (withAnim) {
			anim.Play("fillToileReverse");
		} else {
			// Normalized time 1 jumps straight to the end of fillToileReverse, so the final pose
			// appears at once with no playback.
			anim.Play("fillToileReverse", -1, 1f);
		}
	}
	/// <summary>
	/// Unlike Raz and Complete, the two branches here play different states, so the instant path
	/// does not show the end of the animated state.
	/// </summary>
	public void PlayVariant0(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("Init");
		} else {
			anim.Play("blocMenu_levelonoff", -1, 1772f);
		}
	}
	public void PlayVariant18(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("_FOG_MULTIPLY");
		} else {
			anim.Play("transfimpo", -1, 330f);
		}
	}
	public void PlayVariant16(bool withAnim = true)
	{
		if (withAnim) {
			// Play hashes the string as given to find the state, so spaces and punctuation are
			// part of the name that must match.
			anim.Play(" n'a plus que ");
		} else {
			anim.Play("keyboardInput_Down", -1, 480f);
		}
	}
	public void PlayVariant7(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("UHDidle");
		} else {
			anim.Play("_Alpha", -1, 977f);
		}
	}
	public void PlayVariant25(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("Ending batching when batching has not been started");
		} else {
			anim.Play("HOPPER MAINTIEN", -1, 104f);
		}
	}
	public void PlayVariant10(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("marabounta");
		} else {
			anim.Play("ordonnerAttaqueTour", -1, 412f);
		}
	}
	public void PlayVariant46(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("GameScene");
		} else {
			// A one-space name goes through the same lookup, searched across all layers because
			// the layer is -1.
			anim.Play(" ", -1, 1399f);
		}
	}
	public void PlayVariant36(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("COLOR_GRADING_HDR");
		} else {
			anim.Play("_Alpha", -1, 374f);
		}
	}
	public void PlayVariant28(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play(": ");
		} else {
			anim.Play("KWaveformClear", -1, 1870f);
		}
	}
	public void PlayVariant29(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("_ExposureCompensation");
		} else {
			anim.Play("' could be created, type does not exist", -1, 663f);
		}
	}
	public void PlayVariant20(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("terminer");
		} else {
			anim.Play("Generating Tile ", -1, 383f);
		}
	}
	public void PlayVariant34(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("climSC");
		} else {
			anim.Play("_Color", -1, 1760f);
		}
	}
	public void PlayVariant31(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("!!!");
		} else {
			anim.Play("indispo", -1, 1106f);
		}
	}
	public void PlayVariant44(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("_Size");
		} else {
			anim.Play("lyoko", -1, 1665f);
		}
	}
	public void PlayVariant23(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("elevatorMoving");
		} else {
			anim.Play("coroutineTimer", -1, 1825f);
		}
	}
	public void PlayVariant6(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("y");
		} else {
			anim.Play("_Params", -1, 768f);
		}
	}
	public void PlayVariant22(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("sps_dnaPortrait_");
		} else {
			// The time 1327f is applied directly to whichever state this name resolves to.
			anim.Play("|   ", -1, 1327f);
		}
	}
	//play "fillToile"
	public void Complete(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("fillToile");
		} else {
			// Normalized time 1 lands on the last frame of fillToile, so the filled look appears
			// without playback.
			anim.Play("fillToile", -1, 1f);
		}
	}
	public void PlayVariant3(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("g");
		} else {
			anim.Play("phoneOdd", -1, 1750f);
		}
	}
	public void PlayVariant11(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play(" ");
		} else {
			anim.Play("bloc", -1, 815f);
		}
	}
	public void PlayVariant4(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play(") ");
		} else {
			anim.Play("progressionlog", -1, 1039f);
		}
	}
	public void PlayVariant37(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("..............................................................FAILED\n");
		} else {
			anim.Play(" ", -1, 347f);
		}
	}
	public void PlayVariant5(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("_MainTex2");
		} else {
			anim.Play("OnPlayerEncounteredError", -1, 620f);
		}
	}
	public void PlayVariant19(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("manta");
		} else {
			anim.Play("cdTourneAnm", -1, 1255f);
		}
	}
	public void PlayVariant33(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("Camera Options");
		} else {
			anim.Play("_2dxFX_LightningTXT", -1, 1747f);
		}
	}
	public void PlayVariant26(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play(" ");
		} else {
			anim.Play("attackInProgress", -1, 1722f);
		}
	}
	public void PlayVariant13(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("reseauelec");
		} else {
			anim.Play("<", -1, 272f);
		}
	}
	public void PlayVariant39(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("franz");
		} else {
			// A small time such as 50f still counts whole lengths of the state, so it is not a
			// time in seconds.
			anim.Play("tile2 does not contain any nodes", -1, 50f);
		}
	}
	public void PlayVariant40(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("xanaVirtManipulation");
		} else {
			anim.Play("box", -1, 1106f);
		}
	}
	public void PlayVariant17(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("adnFrontiere");
		} else {
			anim.Play("shortcut6", -1, 1072f);
		}
	}
	public void PlayVariant14(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play(": ");
		} else {
			anim.Play("indispo", -1, 861f);
		}
	}
	public void PlayVariant32(bool withAnim = true)
	{
		if (withAnim) {
			anim.Play("non");
		} else {
			// Like the other variants, this branch returns right after Play and reports nothing
			// back to the caller.
			anim.Play("Critical Bug! This should not happen. Please report this.", -1, 201f);
		}
	}
}
