/*
 * Closes pugtalogPopUP, then scans one hundred saved integers, PugYes0 through PugYes99, and acts
 * on each one that is exactly 1. For each such key it reads mainpugsendout. At 0 it raises
 * pugtranslatenewGenerate, starts the waitToGoDownpugtranslateNormalnewgenerate coroutine, stores
 * the key's index in newPugGenerateValue and passes the same index to commonPlayerPrefsPugsReset.
 * At any other value it shows commonPopup with a fixed three-line message. All state passes
 * through GameManager fields and PlayerPrefs, and every block is tested in turn with no early
 * exit.
 */
using UnityEngine;


public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Public and parameterless, so it can be bound to a UI event or called directly. The outcome
	/// depends only on PlayerPrefs and fields at call time. Blocks are tested in the order 0, 2 to
	/// 9, 1, then 10 to 99, and a match does not stop the blocks after it. Nothing is returned, so
	/// callers see the result only through the fields, the coroutine and the popup it touches.
	/// </summary>
	public void pugtalogPopupChooseMeClick(){
		// Runs before any key is read, so pugtalogPopUP closes on every call. That includes calls
		// where no PugYes key is 1 and calls where the pug is out.
		pugtalogPopUP.SetActive(false);
		
		// Unity applies Destroy on a component at the end of the current frame, so the TweenScale
		// stays attached for the rest of this method. From the next frame on, code that looks this
		// component up on pugtalogPopUP will not find it unless one is added again.
		Destroy (pugtalogPopUP.GetComponent<TweenScale>());
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a missing PugYes0 skips
		// this block. Only the exact value 1 enters it, and stored values such as 2 or -1 are
		// treated the same as 0.
		if (PlayerPrefs.GetInt ("PugYes0") == 1) {
			// Read again inside every matching block rather than once at the top. Any nonzero
			// value, negative included, leads to the message branch. A missing key reads as 0 and
			// leads to the generate branch.
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				// Set before StartCoroutine because Unity runs a new coroutine synchronously up to
				// its first yield, so that opening part already sees the flag as true. This method
				// never sets it back to false, so after one generate-branch match it is still true
				// when the method returns.
				pugtranslatenewGenerate=true;
				// The argument is 1 in every block, so the coroutine cannot learn the chosen index
				// from it. newPugGenerateValue is only assigned on the next line, so any coroutine
				// code that runs before its first yield still sees the previous index.
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				// Trace: PugYes0 = 1 and mainpugsendout = 0 give newPugGenerateValue = 0 here. If
				// PugYes7 is also 1, block 7 later overwrites this with 7, so the final value is
				// the last matching index in source order.
				newPugGenerateValue = 0;
				// Called after newPugGenerateValue is assigned and with the same index, so the two
				// agree whatever commonPlayerPrefsPugsReset reads. Later blocks read PlayerPrefs
				// afresh, so they see any saved value this call changes.
				commonPlayerPrefsPugsReset(0);
			} else {
				// Reached when PugYes0 is 1 but mainpugsendout is not 0. This branch does not
				// touch newPugGenerateValue or pugtranslatenewGenerate and starts no coroutine.
				// The popup is activated before its tween and text are applied.
				commonPopup.SetActive(true);
				// Both vectors are uniform, 1.5 and 1.4 on every axis. Every message branch passes
				// these same two values, so repeated matches repeat an identical call.
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				// The two \n sequences split the message into three lines. Every block sets this
				// same string, so several matching keys still leave the label with this one text.
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// The next index tested is 2, not 1. The PugYes1 block sits after PugYes9, and that
		// placement decides which index wins when key 1 and any of keys 2 to 9 are both set.
		if (PlayerPrefs.GetInt ("PugYes2") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				// A second match starts a second coroutine. With PugYes0 and PugYes2 both 1 and
				// mainpugsendout 0, two instances of waitToGoDownpugtranslateNormalnewgenerate run
				// side by side, each given 1.
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 2;
				commonPlayerPrefsPugsReset(2);
			} else {
				// With PugYes0 and PugYes2 both 1 and the pug out, commonPopup is activated a
				// second time. SetActive(true) on an object that is already active changes
				// nothing, but StoreTweenScale is called again.
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 3: PugYes3 = 1 and mainpugsendout = 0 raise the flag and start the
		// coroutine with 1. newPugGenerateValue then becomes 3, and commonPlayerPrefsPugsReset(3)
		// runs.
		if (PlayerPrefs.GetInt ("PugYes3") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 3;
				commonPlayerPrefsPugsReset(3);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace with the pug out: PugYes4 = 1 and mainpugsendout = 2 run only the message branch.
		// No index is written, so newPugGenerateValue keeps the last value written earlier in this
		// call or, if none, its value from before the call.
		if (PlayerPrefs.GetInt ("PugYes4") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 4;
				commonPlayerPrefsPugsReset(4);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes5") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				// With PugYes5 and PugYes50 both 1 and mainpugsendout 0, this sets 5 and block 50
				// later sets 50. commonPlayerPrefsPugsReset runs for 5 first and then for 50.
				newPugGenerateValue = 5;
				commonPlayerPrefsPugsReset(5);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// If every PugYes key is missing or holds something other than 1, none of the hundred
		// blocks runs. The call then only closes pugtalogPopUP and removes its TweenScale.
		if (PlayerPrefs.GetInt ("PugYes6") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 6;
				commonPlayerPrefsPugsReset(6);
			} else {
				// Mixed case: if an earlier reset call in this method saved a nonzero
				// mainpugsendout, a later set key such as PugYes6 lands here instead. One call can
				// then produce both a generate and this message.
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// In every block three numbers match: the key suffix, the value given to
		// newPugGenerateValue and the reset argument. A block for a new index needs all three
		// changed together.
		if (PlayerPrefs.GetInt ("PugYes7") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 7;
				commonPlayerPrefsPugsReset(7);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Each call reads all 100 PugYes keys, plus one mainpugsendout read for each key that is
		// 1. With three keys set, that is 103 PlayerPrefs reads.
		if (PlayerPrefs.GetInt ("PugYes8") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 8;
				commonPlayerPrefsPugsReset(8);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Last of the run 2 to 9. Block 1 comes next, so with PugYes1 = 1 and PugYes9 = 1 the
		// final newPugGenerateValue is 1, not 9.
		if (PlayerPrefs.GetInt ("PugYes9") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 9;
				commonPlayerPrefsPugsReset(9);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Tested after 9 and before 10. With PugYes1 and PugYes5 set the final index is 1, but
		// with PugYes1 and PugYes12 set it is 12. Moving this block would change both outcomes.
		if (PlayerPrefs.GetInt ("PugYes1") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				// Index 1 is written here, after index 9 in source order, so newPugGenerateValue
				// is not guaranteed to hold the largest matching index.
				newPugGenerateValue = 1;
				commonPlayerPrefsPugsReset(1);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// From here the blocks run in ascending order up to 99 with no gaps. Keys use plain
		// decimal suffixes such as PugYes10, with no zero padding.
		if (PlayerPrefs.GetInt ("PugYes10") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 10;
				commonPlayerPrefsPugsReset(10);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 11 with the pug home: pugtranslatenewGenerate becomes true, or stays
		// true after an earlier match. A coroutine starts, newPugGenerateValue becomes 11, and
		// then commonPlayerPrefsPugsReset(11) runs.
		if (PlayerPrefs.GetInt ("PugYes11") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 11;
				commonPlayerPrefsPugsReset(11);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// A PugYes12 that was never saved reads 0, and this block is skipped without reading
		// mainpugsendout, because that read sits inside the outer test.
		if (PlayerPrefs.GetInt ("PugYes12") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 12;
				commonPlayerPrefsPugsReset(12);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// The same key has two outcomes. PugYes13 = 1 records index 13 when mainpugsendout is 0,
		// but only shows the message when mainpugsendout is 3.
		if (PlayerPrefs.GetInt ("PugYes13") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 13;
				commonPlayerPrefsPugsReset(13);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// The outer tests are separate if statements, not an else-if chain. A match at 14 does not
		// stop blocks 15 to 99 from being tested.
		if (PlayerPrefs.GetInt ("PugYes14") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 14;
				commonPlayerPrefsPugsReset(14);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Upper bound: with all hundred keys at 1 and mainpugsendout staying 0, one call starts
		// 100 coroutines and makes 100 reset calls. newPugGenerateValue ends at 99.
		if (PlayerPrefs.GetInt ("PugYes15") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 15;
				commonPlayerPrefsPugsReset(15);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Opposite bound: with all keys at 1 and the pug out, the message branch runs 100 times.
		// StoreTweenScale is called 100 times with the same vectors, and the same label text is
		// set 100 times.
		if (PlayerPrefs.GetInt ("PugYes16") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 16;
				commonPlayerPrefsPugsReset(16);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// The message branch itself writes no PlayerPrefs and leaves both pugtranslatenewGenerate
		// and newPugGenerateValue as they are.
		if (PlayerPrefs.GetInt ("PugYes17") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 17;
				commonPlayerPrefsPugsReset(17);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace: PugYes18 = 1 and mainpugsendout = 0 give index 18 and reset(18). Any later
		// matching block, for example 40, replaces the 18 before the method returns.
		if (PlayerPrefs.GetInt ("PugYes18") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 18;
				commonPlayerPrefsPugsReset(18);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// StartCoroutine runs on this GameManager, so Unity stops every coroutine started here if
		// this object's GameObject is deactivated or destroyed.
		if (PlayerPrefs.GetInt ("PugYes19") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 19;
				commonPlayerPrefsPugsReset(19);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 20 when it is the only key at 1: the final index is 20, exactly one
		// coroutine runs, and the reset is called once, with 20.
		if (PlayerPrefs.GetInt ("PugYes20") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 20;
				commonPlayerPrefsPugsReset(20);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes21") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 21;
				commonPlayerPrefsPugsReset(21);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// With PugYes22 and PugYes23 both 1 and the pug home, reset runs for 22 and then for 23.
		// Two coroutines start, and the final index is 23.
		if (PlayerPrefs.GetInt ("PugYes22") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 22;
				commonPlayerPrefsPugsReset(22);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes23") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 23;
				commonPlayerPrefsPugsReset(23);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// If commonPlayerPrefsPugsReset(24) saves new values for PugYes25 or higher keys, the next
		// blocks test the new values, because each key is read only when its own test runs.
		if (PlayerPrefs.GetInt ("PugYes24") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 24;
				commonPlayerPrefsPugsReset(24);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace: PugYes25 = 1 and mainpugsendout = 1 show only the message. No index is written,
		// so newPugGenerateValue keeps the last value written earlier in this call or, if none,
		// its value from before the call.
		if (PlayerPrefs.GetInt ("PugYes25") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 25;
				commonPlayerPrefsPugsReset(25);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes26") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 26;
				commonPlayerPrefsPugsReset(26);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 27 with the pug home: the coroutine starts before 27 is stored, so only
		// coroutine code that runs after its first yield is sure to read 27.
		if (PlayerPrefs.GetInt ("PugYes27") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 27;
				commonPlayerPrefsPugsReset(27);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes28") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 28;
				commonPlayerPrefsPugsReset(28);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// A saved PugYes29 of 0 and one never saved behave alike here. Both skip the block, so
		// this method cannot tell them apart.
		if (PlayerPrefs.GetInt ("PugYes29") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 29;
				commonPlayerPrefsPugsReset(29);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes30") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 30;
				commonPlayerPrefsPugsReset(30);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// The Coroutine handle returned by StartCoroutine is not kept, so no instance started by
		// this method can be stopped through a handle held here.
		if (PlayerPrefs.GetInt ("PugYes31") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 31;
				commonPlayerPrefsPugsReset(31);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes32") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 32;
				commonPlayerPrefsPugsReset(32);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 33 as the highest set key with the pug home: newPugGenerateValue ends at
		// 33, whatever lower indices also matched, except that block 1 never overrides higher
		// indices since it runs before 10.
		if (PlayerPrefs.GetInt ("PugYes33") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 33;
				commonPlayerPrefsPugsReset(33);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes34") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 34;
				commonPlayerPrefsPugsReset(34);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace with mixed keys: PugYes35 = 1 and PugYes36 = 0. Block 35 matches, block 36 is
		// skipped, and later blocks do not undo the 35 unless one of them matches.
		if (PlayerPrefs.GetInt ("PugYes35") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 35;
				commonPlayerPrefsPugsReset(35);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes36") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 36;
				commonPlayerPrefsPugsReset(36);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 37 with mainpugsendout = -1: the value is nonzero, so the message branch
		// runs, just as it does for positive values.
		if (PlayerPrefs.GetInt ("PugYes37") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 37;
				commonPlayerPrefsPugsReset(37);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes38") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 38;
				commonPlayerPrefsPugsReset(38);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Each mainpugsendout test compares with 0 at the moment this block runs. Different blocks
		// in one call can therefore take different branches if the saved value changes between
		// them.
		if (PlayerPrefs.GetInt ("PugYes39") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 39;
				commonPlayerPrefsPugsReset(39);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes40") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 40;
				commonPlayerPrefsPugsReset(40);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 41 with the pug home: pugtranslatenewGenerate is true afterwards whether
		// or not any earlier block matched, since every generate branch sets it.
		if (PlayerPrefs.GetInt ("PugYes41") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 41;
				commonPlayerPrefsPugsReset(41);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes42") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 42;
				commonPlayerPrefsPugsReset(42);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 43 as the only key at 1 with the pug out: the popup shows once, the
		// tween call runs once, and no reset or coroutine happens.
		if (PlayerPrefs.GetInt ("PugYes43") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 43;
				commonPlayerPrefsPugsReset(43);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes44") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 44;
				commonPlayerPrefsPugsReset(44);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 45 together with 44, both home: reset(44) runs first, then reset(45).
		// The final index is 45, and two coroutines run.
		if (PlayerPrefs.GetInt ("PugYes45") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 45;
				commonPlayerPrefsPugsReset(45);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes46") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 46;
				commonPlayerPrefsPugsReset(46);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 47 when mainpugsendout was never saved: the read gives 0, so the
		// generate branch runs, records 47 and calls reset(47).
		if (PlayerPrefs.GetInt ("PugYes47") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 47;
				commonPlayerPrefsPugsReset(47);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes48") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 48;
				commonPlayerPrefsPugsReset(48);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 49 with PugYes49 = 1 and PugYes50 = 1, pug home: the 49 recorded here
		// lasts only until the next block overwrites it with 50.
		if (PlayerPrefs.GetInt ("PugYes49") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 49;
				commonPlayerPrefsPugsReset(49);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Index 50 is the midpoint of the range. Keys below and above it are handled the same way;
		// only the position in source order affects which index is recorded last.
		if (PlayerPrefs.GetInt ("PugYes50") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 50;
				commonPlayerPrefsPugsReset(50);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes51") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 51;
				commonPlayerPrefsPugsReset(51);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 52 with the pug out while PugYes10 matched earlier with the pug home:
		// this block adds the message, and newPugGenerateValue stays 10.
		if (PlayerPrefs.GetInt ("PugYes52") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 52;
				commonPlayerPrefsPugsReset(52);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes53") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 53;
				commonPlayerPrefsPugsReset(53);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 54 when only keys 54 and 1 are set and the pug is home: block 1 runs
		// much earlier, so the final index is 54.
		if (PlayerPrefs.GetInt ("PugYes54") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 54;
				commonPlayerPrefsPugsReset(54);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes55") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 55;
				commonPlayerPrefsPugsReset(55);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 56 with the pug home: the coroutine started here is one more instance
		// alongside any started by earlier blocks in this call, each receiving 1.
		if (PlayerPrefs.GetInt ("PugYes56") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 56;
				commonPlayerPrefsPugsReset(56);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes57") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 57;
				commonPlayerPrefsPugsReset(57);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 58 with stored value 11: the test needs exactly 1, so this block is
		// skipped even though the key exists.
		if (PlayerPrefs.GetInt ("PugYes58") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 58;
				commonPlayerPrefsPugsReset(58);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes59") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 59;
				commonPlayerPrefsPugsReset(59);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 60 with the pug home: newPugGenerateValue = 60 and reset(60). If no key
		// above 60 is 1, this is the index left when the method returns.
		if (PlayerPrefs.GetInt ("PugYes60") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 60;
				commonPlayerPrefsPugsReset(60);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes61") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 61;
				commonPlayerPrefsPugsReset(61);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 62 after an earlier generate match: the flag is already true, and
		// setting it again changes nothing. The coroutine start, index write and reset still
		// happen.
		if (PlayerPrefs.GetInt ("PugYes62") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 62;
				commonPlayerPrefsPugsReset(62);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes63") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 63;
				commonPlayerPrefsPugsReset(63);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 64 with the pug out and no earlier match: only commonPopup, the tween
		// call and the label change, so pugtranslatenewGenerate keeps its value from before the
		// call.
		if (PlayerPrefs.GetInt ("PugYes64") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 64;
				commonPlayerPrefsPugsReset(64);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes65") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 65;
				commonPlayerPrefsPugsReset(65);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 66 with keys 66 and 67 both at 1 and the pug out: the message branch
		// runs twice in a row with the same text.
		if (PlayerPrefs.GetInt ("PugYes66") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 66;
				commonPlayerPrefsPugsReset(66);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes67") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 67;
				commonPlayerPrefsPugsReset(67);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 68 with the pug home: reset(68) runs only after the coroutine start and
		// the index write, so it observes newPugGenerateValue already equal to 68.
		if (PlayerPrefs.GetInt ("PugYes68") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 68;
				commonPlayerPrefsPugsReset(68);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes69") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 69;
				commonPlayerPrefsPugsReset(69);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 70 as the only key at 1: exactly one of its two branches runs, chosen by
		// the saved mainpugsendout, and every other block is skipped.
		if (PlayerPrefs.GetInt ("PugYes70") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 70;
				commonPlayerPrefsPugsReset(70);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes71") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 71;
				commonPlayerPrefsPugsReset(71);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 72 with the pug home and key 99 also set: 72 is written here and then
		// replaced by 99 in the final block.
		if (PlayerPrefs.GetInt ("PugYes72") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 72;
				commonPlayerPrefsPugsReset(72);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes73") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 73;
				commonPlayerPrefsPugsReset(73);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 74 with a missing PugYes74 but PugYes75 = 1: this block is skipped, and
		// block 75 alone decides the next write.
		if (PlayerPrefs.GetInt ("PugYes74") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 74;
				commonPlayerPrefsPugsReset(74);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes75") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 75;
				commonPlayerPrefsPugsReset(75);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 76 with the pug out: the label text is the same as for any other index,
		// so the message does not say which key matched.
		if (PlayerPrefs.GetInt ("PugYes76") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 76;
				commonPlayerPrefsPugsReset(76);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes77") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 77;
				commonPlayerPrefsPugsReset(77);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 78 with the pug home: the coroutine runs with argument 1, exactly as it
		// does for index 0 or 99. Only newPugGenerateValue carries 78.
		if (PlayerPrefs.GetInt ("PugYes78") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 78;
				commonPlayerPrefsPugsReset(78);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes79") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 79;
				commonPlayerPrefsPugsReset(79);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 80 with the pug home: commonPlayerPrefsPugsReset receives 80, and any
		// saved value it changes for keys 81 to 99 is what the remaining blocks read.
		if (PlayerPrefs.GetInt ("PugYes80") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 80;
				commonPlayerPrefsPugsReset(80);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes81") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 81;
				commonPlayerPrefsPugsReset(81);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 82 with mainpugsendout = 5: the message branch runs and reset(82) is not
		// called, so the saved values it would write stay unchanged.
		if (PlayerPrefs.GetInt ("PugYes82") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 82;
				commonPlayerPrefsPugsReset(82);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes83") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 83;
				commonPlayerPrefsPugsReset(83);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 84 with keys 84 to 99 all at 1 and the pug home: sixteen coroutines
		// start, sixteen resets run, and the final index is 99.
		if (PlayerPrefs.GetInt ("PugYes84") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 84;
				commonPlayerPrefsPugsReset(84);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes85") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 85;
				commonPlayerPrefsPugsReset(85);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 86 as the only key at 1 with the pug out: commonPopup ends active with
		// the three-line message, and pugtalogPopUP stays closed.
		if (PlayerPrefs.GetInt ("PugYes86") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 86;
				commonPlayerPrefsPugsReset(86);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes87") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 87;
				commonPlayerPrefsPugsReset(87);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 88 with the pug home: if reset(88) leaves PugYes88 at 1, the next call
		// of this method finds the key still set.
		if (PlayerPrefs.GetInt ("PugYes88") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 88;
				commonPlayerPrefsPugsReset(88);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes89") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 89;
				commonPlayerPrefsPugsReset(89);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 90 with the pug home and no higher key set: 90 is the last write, and
		// the coroutine started here is the last one started by this call.
		if (PlayerPrefs.GetInt ("PugYes90") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 90;
				commonPlayerPrefsPugsReset(90);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes91") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 91;
				commonPlayerPrefsPugsReset(91);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 92 with keys 92 and 93 set and the pug home: reset(92) runs before block
		// 93 reads PugYes93, so block 93 sees whatever reset(92) saved.
		if (PlayerPrefs.GetInt ("PugYes92") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 92;
				commonPlayerPrefsPugsReset(92);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes93") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 93;
				commonPlayerPrefsPugsReset(93);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 94 with the pug out: commonPopup is activated even if an earlier block
		// already did so, and the tween call repeats.
		if (PlayerPrefs.GetInt ("PugYes94") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 94;
				commonPlayerPrefsPugsReset(94);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes95") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 95;
				commonPlayerPrefsPugsReset(95);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 96 with the pug home and keys 97 to 99 unset: newPugGenerateValue stays
		// 96 after the remaining three blocks are skipped.
		if (PlayerPrefs.GetInt ("PugYes96") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 96;
				commonPlayerPrefsPugsReset(96);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		if (PlayerPrefs.GetInt ("PugYes97") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 97;
				commonPlayerPrefsPugsReset(97);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// Trace for index 98 with the pug home: only block 99 can still replace the 98 written
		// here.
		if (PlayerPrefs.GetInt ("PugYes98") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 98;
				commonPlayerPrefsPugsReset(98);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}
		// The final block. When PugYes99 is 1 and mainpugsendout reads 0 here, newPugGenerateValue
		// ends at 99 whatever other keys matched.
		if (PlayerPrefs.GetInt ("PugYes99") == 1) {
			if (PlayerPrefs.GetInt("mainpugsendout") == 0){
				pugtranslatenewGenerate=true;
				StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1));
				newPugGenerateValue = 99;
				commonPlayerPrefsPugsReset(99);
			} else {
				commonPopup.SetActive(true);
				StoreTweenScale(commonPopup, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));
				// After this last possible message assignment the method returns. commonPopup and
				// commonLabel keep whatever state the final matching block left.
				commonLabel.text= "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
			}
		}

	}
}
