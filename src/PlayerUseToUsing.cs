/*
 * Keeps twelve mutually exclusive selection labels and twelve "APPLIED" marker texts in step with
 * PlayerPrefs, so a chosen item survives between sessions. Start reads every saved label string
 * and marker flag and pushes them into the UI. Each public apply method marks its own label
 * "APPLIED" and resets the other eleven to "APPLY". It also hides the shared APPLIED marker (and,
 * for all but BuyText, its own marker) and writes each changed value straight back. Loading and
 * saving are linked only by the key strings, so they must match exactly in both places.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every field is assigned in the Inspector; the methods dereference them without any null checks.
/// </summary>
public class PlayerUseToUsing : MonoBehaviour
{

	/// <summary>
	/// Selection labels, one per item. After any apply method runs, exactly one of these reads
	/// "APPLIED" and the other eleven read "APPLY". Their text is what gets persisted, each under a
	/// fixed key.
	/// </summary>
	public Text BluePlayerApply;
	public Text PurplePlayer;
	public Text BlackPlayer;
	public Text RainbowPlayer;
	public Text RedStonePlayer;
	public Text StarPlayer;
	public Text NinjaStarPlayer;
	public Text KunaiPlayer;
	public Text NinjaStar1Player;
	public Text PurpleSwordPlayer;
	public Text ThrowKnifePlayer;
	public Text ThrowHammerPlayer;


	/// <summary>
	/// Marker texts whose visibility is saved as an int flag (1 shown, 0 hidden) under a key equal
	/// to the field name. The flags only ever move from 1 to 0 in this class, so an applied item's
	/// marker stays hidden in later sessions. APPLIED is shared: every apply method hides it.
	/// </summary>
	public Text APPLIED;
	public Text purpleAPPLIED;
	public Text blackAPPLIED;
	public Text rainbowAPPLIED;
	public Text redstoneAPPLIED;
	public Text starAPPLIED;
	public Text ninjastarAPPLIED;
	public Text kunaiAPPLIED;
	public Text ninjastar1APPLIED;
	public Text purpleswordAPPLIED;
	public Text throwknifeAPPLIED;
	public Text throwhammerAPPLIED;

	/// <summary>
	/// Restores the saved UI state when the component starts. It only reads PlayerPrefs and never
	/// writes, so it shows whatever the last apply method stored.
	/// </summary>
	private void Start()
	{
		// Make the text APPLIED visible by default
		APPLIED.GetComponent<Text>().enabled = PlayerPrefs.GetInt("APPLIED", 1) == 1;

		// Load the visibility state of the Apply Text
		purpleAPPLIED.GetComponent<Text>().enabled = PlayerPrefs.GetInt("purpleAPPLIED", 1) == 1;
		// Each marker defaults to visible: an unset key returns the fallback 1, so a never-applied
		// item shows its marker until its own apply method stores 0.
		blackAPPLIED.GetComponent<Text>().enabled = PlayerPrefs.GetInt("blackAPPLIED", 1) == 1;
		rainbowAPPLIED.GetComponent<Text>().enabled = PlayerPrefs.GetInt("rainbowAPPLIED", 1) == 1;
		redstoneAPPLIED.GetComponent<Text>().enabled = PlayerPrefs.GetInt("redstoneAPPLIED", 1) == 1;
		starAPPLIED.GetComponent<Text>().enabled = PlayerPrefs.GetInt("starAPPLIED", 1) == 1;
		ninjastarAPPLIED.GetComponent<Text>().enabled = PlayerPrefs.GetInt("ninjastarAPPLIED", 1) == 1;
		kunaiAPPLIED.GetComponent<Text>().enabled = PlayerPrefs.GetInt("kunaiAPPLIED", 1) == 1;
		ninjastar1APPLIED.GetComponent<Text>().enabled = PlayerPrefs.GetInt("ninjastar1APPLIED", 1) == 1;
		purpleswordAPPLIED.GetComponent<Text>().enabled = PlayerPrefs.GetInt("purpleswordAPPLIED", 1) == 1;
		throwknifeAPPLIED.GetComponent<Text>().enabled = PlayerPrefs.GetInt("throwknifeAPPLIED", 1) == 1;
		throwhammerAPPLIED.GetComponent<Text>().enabled = PlayerPrefs.GetInt("throwhammerAPPLIED", 1) == 1;

		// Load the saved texts
		BluePlayerApply.text = PlayerPrefs.GetString("BlueValue");
		// These keys must match the ones the apply methods write. Several differ from the field
		// names (RedStonePlayer uses "RedstonePlayer", NinjaStar1Player uses "NinjaStar1"), so
		// copy them rather than derive them. Before any apply method has run, these keys are unset
		// and each label gets GetString's default rather than "APPLY".
		PurplePlayer.text = PlayerPrefs.GetString("PurpleValue");
		BlackPlayer.text = PlayerPrefs.GetString("BlackPlayer");
		RainbowPlayer.text = PlayerPrefs.GetString("RainbowPlayer");
		RedStonePlayer.text = PlayerPrefs.GetString("RedstonePlayer");
		StarPlayer.text = PlayerPrefs.GetString("StarPlayer");
		NinjaStarPlayer.text = PlayerPrefs.GetString("NinjaStarPlayer");
		KunaiPlayer.text = PlayerPrefs.GetString("KunaiPlayer");
		NinjaStar1Player.text = PlayerPrefs.GetString("NinjaStar1");
		PurpleSwordPlayer.text = PlayerPrefs.GetString("PurpleSword");
		ThrowKnifePlayer.text = PlayerPrefs.GetString("ThrowKnife");
		ThrowHammerPlayer.text = PlayerPrefs.GetString("ThrowHammer");

	}

	/// <summary>
	/// Applies the item behind BluePlayerApply. Unlike the other eleven methods, it hides only the
	/// shared APPLIED marker; there is no separate blue marker field. The rest follows the pattern
	/// all twelve methods share: one label set to "APPLIED", eleven set to "APPLY", each saved at
	/// once.
	/// </summary>
	public void BuyText()
	{
		// Remove APPLIED the moment the button is clicked
		APPLIED.GetComponent<Text>().enabled = false;
		// Storing 0 makes Start hide this marker on the next launch as well; disabling the
		// component alone would last only for the current scene.
		PlayerPrefs.SetInt("APPLIED", 0);

		// The label is set before saving because the saved value is read back from .text; swapping
		// the two lines would store the previous text.
		BluePlayerApply.text = "APPLIED";
		// Example: after BuyText, a restart makes Start read "APPLIED" from "BlueValue" and
		// "APPLY" from the other eleven label keys, restoring the same selection.
		PlayerPrefs.SetString("BlueValue", BluePlayerApply.text);

		PurplePlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleValue", PurplePlayer.text);

		BlackPlayer.text = "APPLY";
		PlayerPrefs.SetString("BlackPlayer", BlackPlayer.text);

		RainbowPlayer.text = "APPLY";
		PlayerPrefs.SetString("RainbowPlayer", RainbowPlayer.text);

		RedStonePlayer.text = "APPLY";
		PlayerPrefs.SetString("RedstonePlayer", RedStonePlayer.text);

		StarPlayer.text = "APPLY";
		PlayerPrefs.SetString("StarPlayer", StarPlayer.text);

		NinjaStarPlayer.text = "APPLY";
		PlayerPrefs.SetString("NinjaStarPlayer", NinjaStarPlayer.text);

		KunaiPlayer.text = "APPLY";
		PlayerPrefs.SetString("KunaiPlayer", KunaiPlayer.text);

		NinjaStar1Player.text = "APPLY";
		PlayerPrefs.SetString("NinjaStar1", NinjaStar1Player.text);

		PurpleSwordPlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleSword", PurpleSwordPlayer.text);

		ThrowKnifePlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowKnife", ThrowKnifePlayer.text);

		ThrowHammerPlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowHammer", ThrowHammerPlayer.text);

	}

	/// <summary>
	/// Applies the purple item. It hides two markers, the shared APPLIED and purpleAPPLIED, then
	/// makes PurplePlayer the single "APPLIED" label. Calling it twice in a row gives the same
	/// state, since every value is overwritten with a constant.
	/// </summary>
	public void PurplePlayerApply()
	{


		// Remove APPLIED the moment the button is clicked
		APPLIED.GetComponent<Text>().enabled = false;
		// Every apply method clears the shared marker, so it is hidden after the first apply of
		// any item, whichever one it was.
		PlayerPrefs.SetInt("APPLIED", 0);

		// Remove APPLIED the moment the button is clicked
		purpleAPPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("purpleAPPLIED", 0);

		// Only this assignment differs from the other methods' label blocks. Adding an item means
		// a new "APPLY" line in each of the twelve methods, plus lines for all existing labels in
		// the new method.
		PurplePlayer.text = "APPLIED";
		PlayerPrefs.SetString("PurpleValue", PurplePlayer.text);

		BluePlayerApply.text = "APPLY";
		PlayerPrefs.SetString("BlueValue", BluePlayerApply.text);

		BlackPlayer.text = "APPLY";
		PlayerPrefs.SetString("BlackPlayer", BlackPlayer.text);

		RainbowPlayer.text = "APPLY";
		PlayerPrefs.SetString("RainbowPlayer", RainbowPlayer.text);

		RedStonePlayer.text = "APPLY";
		PlayerPrefs.SetString("RedstonePlayer", RedStonePlayer.text);

		StarPlayer.text = "APPLY";
		PlayerPrefs.SetString("StarPlayer", StarPlayer.text);

		NinjaStarPlayer.text = "APPLY";
		PlayerPrefs.SetString("NinjaStarPlayer", NinjaStarPlayer.text);

		KunaiPlayer.text = "APPLY";
		PlayerPrefs.SetString("KunaiPlayer", KunaiPlayer.text);

		NinjaStar1Player.text = "APPLY";
		PlayerPrefs.SetString("NinjaStar1", NinjaStar1Player.text);

		PurpleSwordPlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleSword", PurpleSwordPlayer.text);

		ThrowKnifePlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowKnife", ThrowKnifePlayer.text);

		ThrowHammerPlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowHammer", ThrowHammerPlayer.text);
	}

	/// <summary>
	/// Applies the black item: hides APPLIED and blackAPPLIED, sets BlackPlayer to "APPLIED" and
	/// every other label to "APPLY".
	/// </summary>
	public void BlackPlayerApply()
	{
		// Remove APPLIED the moment the button is clicked
		APPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("APPLIED", 0);

		// Remove APPLIED the moment the button is clicked
		blackAPPLIED.GetComponent<Text>().enabled = false;
		// blackAPPLIED stays hidden even if another item is applied later; nothing here re-enables
		// a marker or stores 1.
		PlayerPrefs.SetInt("blackAPPLIED", 0);

		PurplePlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleValue", PurplePlayer.text);

		BluePlayerApply.text = "APPLY";
		PlayerPrefs.SetString("BlueValue", BluePlayerApply.text);

		// Stored under "BlackPlayer", the same key Start reads for this label.
		BlackPlayer.text = "APPLIED";
		PlayerPrefs.SetString("BlackPlayer", BlackPlayer.text);

		RainbowPlayer.text = "APPLY";
		PlayerPrefs.SetString("RainbowPlayer", RainbowPlayer.text);

		RedStonePlayer.text = "APPLY";
		PlayerPrefs.SetString("RedstonePlayer", RedStonePlayer.text);

		StarPlayer.text = "APPLY";
		PlayerPrefs.SetString("StarPlayer", StarPlayer.text);

		NinjaStarPlayer.text = "APPLY";
		PlayerPrefs.SetString("NinjaStarPlayer", NinjaStarPlayer.text);

		KunaiPlayer.text = "APPLY";
		PlayerPrefs.SetString("KunaiPlayer", KunaiPlayer.text);

		NinjaStar1Player.text = "APPLY";
		PlayerPrefs.SetString("NinjaStar1", NinjaStar1Player.text);

		PurpleSwordPlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleSword", PurpleSwordPlayer.text);

		ThrowKnifePlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowKnife", ThrowKnifePlayer.text);

		ThrowHammerPlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowHammer", ThrowHammerPlayer.text);

	}

	/// <summary>
	/// Applies the rainbow item with the same steps: the shared and rainbow markers are hidden and
	/// saved as 0, RainbowPlayer is marked, and the rest are reset.
	/// </summary>
	public void RainbowPlayerApply()
	{
		// Remove APPLIED the moment the button is clicked
		APPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("APPLIED", 0);

		// Remove APPLIED the moment the button is clicked
		rainbowAPPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("rainbowAPPLIED", 0);

		PurplePlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleValue", PurplePlayer.text);

		BluePlayerApply.text = "APPLY";
		PlayerPrefs.SetString("BlueValue", BluePlayerApply.text);

		BlackPlayer.text = "APPLY";
		PlayerPrefs.SetString("BlackPlayer", BlackPlayer.text);

		// Example: if Black was applied earlier, this call turns BlackPlayer back to "APPLY", but
		// blackAPPLIED stays hidden because only labels are reset.
		RainbowPlayer.text = "APPLIED";
		PlayerPrefs.SetString("RainbowPlayer", RainbowPlayer.text);

		RedStonePlayer.text = "APPLY";
		PlayerPrefs.SetString("RedstonePlayer", RedStonePlayer.text);

		StarPlayer.text = "APPLY";
		PlayerPrefs.SetString("StarPlayer", StarPlayer.text);

		NinjaStarPlayer.text = "APPLY";
		PlayerPrefs.SetString("NinjaStarPlayer", NinjaStarPlayer.text);

		KunaiPlayer.text = "APPLY";
		PlayerPrefs.SetString("KunaiPlayer", KunaiPlayer.text);

		NinjaStar1Player.text = "APPLY";
		PlayerPrefs.SetString("NinjaStar1", NinjaStar1Player.text);

		PurpleSwordPlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleSword", PurpleSwordPlayer.text);

		ThrowKnifePlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowKnife", ThrowKnifePlayer.text);

		ThrowHammerPlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowHammer", ThrowHammerPlayer.text);

	}

	/// <summary>
	/// Applies the redstone item; its marker key is "redstoneAPPLIED" while its label key is
	/// "RedstonePlayer".
	/// </summary>
	public void RedstonePlayerApply()
	{
		// Remove APPLIED the moment the button is clicked
		APPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("APPLIED", 0);

		// Remove APPLIED the moment the button is clicked
		redstoneAPPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("redstoneAPPLIED", 0);

		PurplePlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleValue", PurplePlayer.text);

		BluePlayerApply.text = "APPLY";
		PlayerPrefs.SetString("BlueValue", BluePlayerApply.text);

		BlackPlayer.text = "APPLY";
		PlayerPrefs.SetString("BlackPlayer", BlackPlayer.text);

		RainbowPlayer.text = "APPLY";
		PlayerPrefs.SetString("RainbowPlayer", RainbowPlayer.text);

		// The field is RedStonePlayer, but the key uses a lower-case s, matching what Start reads.
		RedStonePlayer.text = "APPLIED";
		PlayerPrefs.SetString("RedstonePlayer", RedStonePlayer.text);

		StarPlayer.text = "APPLY";
		PlayerPrefs.SetString("StarPlayer", StarPlayer.text);

		NinjaStarPlayer.text = "APPLY";
		PlayerPrefs.SetString("NinjaStarPlayer", NinjaStarPlayer.text);

		KunaiPlayer.text = "APPLY";
		PlayerPrefs.SetString("KunaiPlayer", KunaiPlayer.text);

		NinjaStar1Player.text = "APPLY";
		PlayerPrefs.SetString("NinjaStar1", NinjaStar1Player.text);

		PurpleSwordPlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleSword", PurpleSwordPlayer.text);

		ThrowKnifePlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowKnife", ThrowKnifePlayer.text);

		ThrowHammerPlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowHammer", ThrowHammerPlayer.text);

	}

	/// <summary>
	/// Applies the star item: hides APPLIED and starAPPLIED and marks StarPlayer. Despite its name,
	/// Unity does not call it on its own; only a method named exactly Start is a lifecycle message.
	/// </summary>
	public void StartPlayerApply()
	{
		// Remove APPLIED the moment the button is clicked
		APPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("APPLIED", 0);

		// Remove APPLIED the moment the button is clicked
		starAPPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("starAPPLIED", 0);

		PurplePlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleValue", PurplePlayer.text);

		BluePlayerApply.text = "APPLY";
		PlayerPrefs.SetString("BlueValue", BluePlayerApply.text);

		BlackPlayer.text = "APPLY";
		PlayerPrefs.SetString("BlackPlayer", BlackPlayer.text);

		RainbowPlayer.text = "APPLY";
		PlayerPrefs.SetString("RainbowPlayer", RainbowPlayer.text);

		RedStonePlayer.text = "APPLY";
		PlayerPrefs.SetString("RedstonePlayer", RedStonePlayer.text);

		// Stored under "StarPlayer", which Start reads back into StarPlayer on the next launch.
		StarPlayer.text = "APPLIED";
		PlayerPrefs.SetString("StarPlayer", StarPlayer.text);

		NinjaStarPlayer.text = "APPLY";
		PlayerPrefs.SetString("NinjaStarPlayer", NinjaStarPlayer.text);

		KunaiPlayer.text = "APPLY";
		PlayerPrefs.SetString("KunaiPlayer", KunaiPlayer.text);

		NinjaStar1Player.text = "APPLY";
		PlayerPrefs.SetString("NinjaStar1", NinjaStar1Player.text);

		PurpleSwordPlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleSword", PurpleSwordPlayer.text);

		ThrowKnifePlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowKnife", ThrowKnifePlayer.text);

		ThrowHammerPlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowHammer", ThrowHammerPlayer.text);

	}

	/// <summary>
	/// Applies the ninja star item, which is separate from NinjaStar1PlayerApply; this one uses
	/// ninjastarAPPLIED and the "NinjaStarPlayer" key.
	/// </summary>
	public void NinjaStarPlayerApply()
	{
		// Remove APPLIED the moment the button is clicked
		APPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("APPLIED", 0);

		// Remove APPLIED the moment the button is clicked
		ninjastarAPPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("ninjastarAPPLIED", 0);

		PurplePlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleValue", PurplePlayer.text);

		BluePlayerApply.text = "APPLY";
		PlayerPrefs.SetString("BlueValue", BluePlayerApply.text);

		BlackPlayer.text = "APPLY";
		PlayerPrefs.SetString("BlackPlayer", BlackPlayer.text);

		RainbowPlayer.text = "APPLY";
		PlayerPrefs.SetString("RainbowPlayer", RainbowPlayer.text);

		RedStonePlayer.text = "APPLY";
		PlayerPrefs.SetString("RedstonePlayer", RedStonePlayer.text);

		StarPlayer.text = "APPLY";
		PlayerPrefs.SetString("StarPlayer", StarPlayer.text);

		// Only this label is marked; NinjaStar1Player is a separate label and is reset to "APPLY"
		// a few lines below.
		NinjaStarPlayer.text = "APPLIED";
		PlayerPrefs.SetString("NinjaStarPlayer", NinjaStarPlayer.text);

		KunaiPlayer.text = "APPLY";
		PlayerPrefs.SetString("KunaiPlayer", KunaiPlayer.text);

		NinjaStar1Player.text = "APPLY";
		PlayerPrefs.SetString("NinjaStar1", NinjaStar1Player.text);

		PurpleSwordPlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleSword", PurpleSwordPlayer.text);

		ThrowKnifePlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowKnife", ThrowKnifePlayer.text);

		ThrowHammerPlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowHammer", ThrowHammerPlayer.text);
	}

	/// <summary>
	/// Applies the kunai item, hiding APPLIED and kunaiAPPLIED before rewriting all twelve labels.
	/// </summary>
	public void KunaiPlayerApply()
	{
		// Remove APPLIED the moment the button is clicked
		APPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("APPLIED", 0);

		// Remove APPLIED the moment the button is clicked
		kunaiAPPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("kunaiAPPLIED", 0);

		PurplePlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleValue", PurplePlayer.text);

		BluePlayerApply.text = "APPLY";
		PlayerPrefs.SetString("BlueValue", BluePlayerApply.text);

		BlackPlayer.text = "APPLY";
		PlayerPrefs.SetString("BlackPlayer", BlackPlayer.text);

		RainbowPlayer.text = "APPLY";
		PlayerPrefs.SetString("RainbowPlayer", RainbowPlayer.text);

		RedStonePlayer.text = "APPLY";
		PlayerPrefs.SetString("RedstonePlayer", RedStonePlayer.text);

		StarPlayer.text = "APPLY";
		PlayerPrefs.SetString("StarPlayer", StarPlayer.text);

		NinjaStarPlayer.text = "APPLY";
		PlayerPrefs.SetString("NinjaStarPlayer", NinjaStarPlayer.text);

		// Example: after this call and a restart, Start shows KunaiPlayer as "APPLIED" and hides
		// APPLIED and kunaiAPPLIED. It still shows any marker, such as starAPPLIED, whose key was
		// never set to 0.
		KunaiPlayer.text = "APPLIED";
		PlayerPrefs.SetString("KunaiPlayer", KunaiPlayer.text);

		NinjaStar1Player.text = "APPLY";
		PlayerPrefs.SetString("NinjaStar1", NinjaStar1Player.text);

		PurpleSwordPlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleSword", PurpleSwordPlayer.text);

		ThrowKnifePlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowKnife", ThrowKnifePlayer.text);

		ThrowHammerPlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowHammer", ThrowHammerPlayer.text);

	}

	/// <summary>
	/// Applies the NinjaStar1 item. Its label key is "NinjaStar1" with no "Player" suffix, while
	/// its marker key is "ninjastar1APPLIED".
	/// </summary>
	public void NinjaStar1PlayerApply()
	{
		// Remove APPLIED the moment the button is clicked
		APPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("APPLIED", 0);

		// Remove APPLIED the moment the button is clicked
		ninjastar1APPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("ninjastar1APPLIED", 0);

		PurplePlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleValue", PurplePlayer.text);

		BluePlayerApply.text = "APPLY";
		PlayerPrefs.SetString("BlueValue", BluePlayerApply.text);

		BlackPlayer.text = "APPLY";
		PlayerPrefs.SetString("BlackPlayer", BlackPlayer.text);

		RainbowPlayer.text = "APPLY";
		PlayerPrefs.SetString("RainbowPlayer", RainbowPlayer.text);

		RedStonePlayer.text = "APPLY";
		PlayerPrefs.SetString("RedstonePlayer", RedStonePlayer.text);

		StarPlayer.text = "APPLY";
		PlayerPrefs.SetString("StarPlayer", StarPlayer.text);

		NinjaStarPlayer.text = "APPLY";
		PlayerPrefs.SetString("NinjaStarPlayer", NinjaStarPlayer.text);

		KunaiPlayer.text = "APPLY";
		PlayerPrefs.SetString("KunaiPlayer", KunaiPlayer.text);

		// Stored under "NinjaStar1"; Start assigns it back to NinjaStar1Player.
		NinjaStar1Player.text = "APPLIED";
		PlayerPrefs.SetString("NinjaStar1", NinjaStar1Player.text);

		PurpleSwordPlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleSword", PurpleSwordPlayer.text);

		ThrowKnifePlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowKnife", ThrowKnifePlayer.text);

		ThrowHammerPlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowHammer", ThrowHammerPlayer.text);

	}

	/// <summary>
	/// Applies the purple sword item, which is separate from PurplePlayerApply. It uses
	/// "purpleswordAPPLIED" and "PurpleSword", and writes "PurpleValue" only to reset it to
	/// "APPLY".
	/// </summary>
	public void PurpleSwordPlayerApply()
	{
		// Remove APPLIED the moment the button is clicked
		APPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("APPLIED", 0);

		// Remove APPLIED the moment the button is clicked
		purpleswordAPPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("purpleswordAPPLIED", 0);

		PurplePlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleValue", PurplePlayer.text);

		BluePlayerApply.text = "APPLY";
		PlayerPrefs.SetString("BlueValue", BluePlayerApply.text);

		BlackPlayer.text = "APPLY";
		PlayerPrefs.SetString("BlackPlayer", BlackPlayer.text);

		RainbowPlayer.text = "APPLY";
		PlayerPrefs.SetString("RainbowPlayer", RainbowPlayer.text);

		RedStonePlayer.text = "APPLY";
		PlayerPrefs.SetString("RedstonePlayer", RedStonePlayer.text);

		StarPlayer.text = "APPLY";
		PlayerPrefs.SetString("StarPlayer", StarPlayer.text);

		NinjaStarPlayer.text = "APPLY";
		PlayerPrefs.SetString("NinjaStarPlayer", NinjaStarPlayer.text);

		KunaiPlayer.text = "APPLY";
		PlayerPrefs.SetString("KunaiPlayer", KunaiPlayer.text);

		NinjaStar1Player.text = "APPLY";
		PlayerPrefs.SetString("NinjaStar1", NinjaStar1Player.text);

		PurpleSwordPlayer.text = "APPLIED";
		PlayerPrefs.SetString("PurpleSword", PurpleSwordPlayer.text);

		ThrowKnifePlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowKnife", ThrowKnifePlayer.text);

		ThrowHammerPlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowHammer", ThrowHammerPlayer.text);

	}

	/// <summary>
	/// Applies the throwing knife item with the same four marker steps as the other methods, here
	/// written without the usual comments.
	/// </summary>
	public void ThrowKnifePlayerApply()
	{
		// Hides the shared marker on screen and saves it as hidden, then does the same for
		// throwknifeAPPLIED.
		APPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("APPLIED", 0);
		throwknifeAPPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("throwknifeAPPLIED", 0);

		PurplePlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleValue", PurplePlayer.text);

		BluePlayerApply.text = "APPLY";
		PlayerPrefs.SetString("BlueValue", BluePlayerApply.text);

		BlackPlayer.text = "APPLY";
		PlayerPrefs.SetString("BlackPlayer", BlackPlayer.text);

		RainbowPlayer.text = "APPLY";
		PlayerPrefs.SetString("RainbowPlayer", RainbowPlayer.text);

		RedStonePlayer.text = "APPLY";
		PlayerPrefs.SetString("RedstonePlayer", RedStonePlayer.text);

		StarPlayer.text = "APPLY";
		PlayerPrefs.SetString("StarPlayer", StarPlayer.text);

		NinjaStarPlayer.text = "APPLY";
		PlayerPrefs.SetString("NinjaStarPlayer", NinjaStarPlayer.text);

		KunaiPlayer.text = "APPLY";
		PlayerPrefs.SetString("KunaiPlayer", KunaiPlayer.text);

		NinjaStar1Player.text = "APPLY";
		PlayerPrefs.SetString("NinjaStar1", NinjaStar1Player.text);

		PurpleSwordPlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleSword", PurpleSwordPlayer.text);

		// The throwing knife label is stored under "ThrowKnife", the key Start reads for
		// ThrowKnifePlayer.
		ThrowKnifePlayer.text = "APPLIED";
		PlayerPrefs.SetString("ThrowKnife", ThrowKnifePlayer.text);

		ThrowHammerPlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowHammer", ThrowHammerPlayer.text);

	}

	/// <summary>
	/// Applies the throwing hammer item: hides APPLIED and throwhammerAPPLIED, resets the other
	/// eleven labels and marks ThrowHammerPlayer.
	/// </summary>
	public void ThrowHammerPlayerApply()
	{
		// Remove APPLIED the moment the button is clicked
		APPLIED.GetComponent<Text>().enabled = false;
		PlayerPrefs.SetInt("APPLIED", 0);

		// Remove APPLIED the moment the button is clicked
		throwhammerAPPLIED.GetComponent<Text>().enabled = false;
		// After this call, Start hides throwhammerAPPLIED on every later launch; no method here
		// shows it again.
		PlayerPrefs.SetInt("throwhammerAPPLIED", 0);

		PurplePlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleValue", PurplePlayer.text);

		BluePlayerApply.text = "APPLY";
		PlayerPrefs.SetString("BlueValue", BluePlayerApply.text);

		BlackPlayer.text = "APPLY";
		PlayerPrefs.SetString("BlackPlayer", BlackPlayer.text);

		RainbowPlayer.text = "APPLY";
		PlayerPrefs.SetString("RainbowPlayer", RainbowPlayer.text);

		RedStonePlayer.text = "APPLY";
		PlayerPrefs.SetString("RedstonePlayer", RedStonePlayer.text);

		StarPlayer.text = "APPLY";
		PlayerPrefs.SetString("StarPlayer", StarPlayer.text);

		NinjaStarPlayer.text = "APPLY";
		PlayerPrefs.SetString("NinjaStarPlayer", NinjaStarPlayer.text);

		KunaiPlayer.text = "APPLY";
		PlayerPrefs.SetString("KunaiPlayer", KunaiPlayer.text);

		NinjaStar1Player.text = "APPLY";
		PlayerPrefs.SetString("NinjaStar1", NinjaStar1Player.text);

		PurpleSwordPlayer.text = "APPLY";
		PlayerPrefs.SetString("PurpleSword", PurpleSwordPlayer.text);

		ThrowKnifePlayer.text = "APPLY";
		PlayerPrefs.SetString("ThrowKnife", ThrowKnifePlayer.text);

		// Marked after the other labels are reset, though the order among labels does not matter,
		// since each gets its own constant.
		ThrowHammerPlayer.text = "APPLIED";
		// This write and its eleven neighbours go to PlayerPrefs one key at a time, and Start
		// reads them separately. The stored selection therefore has exactly one "APPLIED" only
		// once the whole method has finished.
		PlayerPrefs.SetString("ThrowHammer", ThrowHammerPlayer.text);

	}

}
