/*
 * Raises the Mars mode's saved level when a progress counter enters the band for a level not yet
 * unlocked. The counter is stored in PlayerPrefs as a decimal string and compared as a BigInteger.
 * One method walks an else-if chain for levels 2 through 30, so at most one branch runs per call;
 * a branch runs only if its level's unlock flag is 0 and the edit menu is hidden. The winning
 * branch marks every level up to the new one as unlocked, moves the single current-level marker,
 * gives a one-time reward with a scroll-view jump, and updates the gift caption, level label, prop
 * objects and gift props. It then resets the counter to "0" and sends a once-only analytics event.
 * All progress is kept in PlayerPrefs keys, so the result outlasts the scene, and nothing is held
 * in fields here.
 */
using System.Numerics;
using I2.Loc;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Reads the counter once and applies at most one level-up. Level 2 needs 10000 to 69999 and
	/// level 3 needs 70000 to 559999. After that each bound is 8 times the one before, so level n
	/// (3 to 29) covers 70000 × 8^(n−3) up to just below eight times that. Level 30 has no ceiling.
	/// The counter is reset to "0" after each promotion, so every band is reached counting from
	/// zero. The key must hold a decimal integer string, because BigInteger.Parse throws on
	/// anything else.
	/// </summary>
	private void marscommonlevelCalucation()
	{
		// BigInteger is needed because the bands outgrow long: level 18's ceiling,
		// 19703248369745920000, is above long.MaxValue (about 9.22e18). GetInt returns 0 for a
		// missing key, so a fresh save passes the flag test. Example: at level 1 a counter of
		// 600000 fails this range (it is not below 70000) and level 3's range (it is not below
		// 560000), then lands in level 4's band, so levels can be skipped.
		if (PlayerPrefs.GetInt("marsmaincurrentlevel2") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("10000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("70000"))
		{
			// Marks levels 1 and 2 as reached. Writing every lower index also fills in any level
			// that a large jump of the counter skipped.
			for (int i = 1; i <= 2; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			// These are the flags the guards test. Setting marsmaincurrentlevel2 to 1 is what
			// stops this branch from firing again on later calls.
			for (int j = 1; j <= 2; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			// Clears the marker for all 30 levels before the next line sets it for level 2 alone.
			// Afterwards exactly one of marsmainonlyonelevel1..30 is 1.
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			// Marks level 2 as the single current level; the same key suffix as the level number
			// is used in every branch.
			PlayerPrefs.SetInt("marsmainonlyonelevel2", 1);
			// The reward and the scroll jump happen once per level, because marstempCustBtn0 is
			// set to 1 right after them. The key's suffix is the level minus 2, so level 2 uses 0
			// and level 30 uses 28.
			if (PlayerPrefs.GetInt("marstempCustBtn0") == 0)
			{
				// Runs before the scroll values are set, so the scroll view is positioned after
				// the reward is granted.
				this.marscommonClaimReward();
				// From level 2 through 30, the clipOffset y and the content's localPosition y
				// always sum to −70. Here the pair is −70 and 0, the same pair as level 3, while
				// level 4 moves to −215 and 145.
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -70f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 0f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn0", 1);
			}
			// The caption's term number is the level minus one, written with two digits: level 2
			// uses claimgift01 and level 30 uses claimgift29.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift01";
			// Stores the new level before the label reads it back, so the label shows 2.
			PlayerPrefs.SetInt("marsgamelevel", 2);
			// Resetting to "0" restarts the climb: level 3 now needs 70000 counted from zero.
			// While the counter is below 70000 no branch matches, because level 2's flag is
			// already 1.
			PlayerPrefs.SetString("marslevelindicate", "0");
			// Plays the level-up sound once through PlayOneShot, which doesn't stop a clip already
			// playing on the same source.
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			// Called only after the new level and the unlock flags are written to PlayerPrefs.
			this.marsPropObjects();
			// Hides every gift prop and then shows only the one at index level minus one. This
			// branch needs at least 2 elements in the array, and level 30's branch needs 30.
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[1].SetActive(true);
			// The event is sent only while L2.mars is 0 and the flag is set right after, so it is
			// recorded at most once while that key persists.
			if (PlayerPrefs.GetInt("L2.mars") == 0)
			{
				Analytics.CustomEvent("L2.mars");
				PlayerPrefs.SetInt("L2.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel3") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("70000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("560000"))
		{
			// Level 3's band is 70000 to 559999. Its floor is 7 times level 2's floor of 10000,
			// the only ratio in the chain that isn't 8. The loop marks levels 1 to 3 reached.
			for (int i = 1; i <= 3; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 3; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			// Clears all 30 current-level markers so the next line leaves only level 3's set.
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel3", 1);
			// The one-time reward key for level 3 is marstempCustBtn1, which is the level minus 2.
			if (PlayerPrefs.GetInt("marstempCustBtn1") == 0)
			{
				this.marscommonClaimReward();
				// The pair is −70 and 0, the same as level 2, so the view keeps its top position
				// for the first two rewards.
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -70f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 0f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn1", 1);
			}
			// The term is claimgift02, the level minus one, and the gift shown below is at index
			// 2.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift02";
			PlayerPrefs.SetInt("marsgamelevel", 3);
			// After this reset, level 4 needs 560000 counted from zero.
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[2].SetActive(true);
			// Sends the L3.mars event at most once, guarded by its own flag.
			if (PlayerPrefs.GetInt("L3.mars") == 0)
			{
				Analytics.CustomEvent("L3.mars");
				PlayerPrefs.SetInt("L3.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel4") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("560000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("4480000"))
		{
			// Level 4's band is 560000 to 4479999, which is 70000 × 8 and that times 8. The loop
			// marks levels 1 to 4 reached, including level 3 if it was skipped.
			for (int i = 1; i <= 4; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 4; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel4", 1);
			// The key is marstempCustBtn2. The scroll pair below is −215 and 145, which sum to
			// −70, so the content moves up 145 from level 3's position.
			if (PlayerPrefs.GetInt("marstempCustBtn2") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -215f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 145f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn2", 1);
			}
			// The term is claimgift03 and the gift prop shown is at index 3.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift03";
			PlayerPrefs.SetInt("marsgamelevel", 4);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[3].SetActive(true);
			if (PlayerPrefs.GetInt("L4.mars") == 0)
			{
				Analytics.CustomEvent("L4.mars");
				PlayerPrefs.SetInt("L4.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel5") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("4480000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("35840000"))
		{
			// Level 5's band is 4480000 to 35839999. The loop marks levels 1 to 5.
			for (int i = 1; i <= 5; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 5; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel5", 1);
			// The key is marstempCustBtn3. The pair is −357 and 287, about 142 beyond level 4's
			// 145.
			if (PlayerPrefs.GetInt("marstempCustBtn3") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -357f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 287f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn3", 1);
			}
			// The term is claimgift04 and the gift prop index is 4, both the level minus one.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift04";
			PlayerPrefs.SetInt("marsgamelevel", 5);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[4].SetActive(true);
			if (PlayerPrefs.GetInt("L5.mars") == 0)
			{
				Analytics.CustomEvent("L5.mars");
				PlayerPrefs.SetInt("L5.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel6") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("35840000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("286720000"))
		{
			// Level 6's band is 35840000 to 286719999, which is 4480000 × 8 and that times 8.
			for (int i = 1; i <= 6; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 6; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel6", 1);
			// The key is marstempCustBtn4. The pair is −497 and 427; 427 − 70 gives the clip
			// offset's magnitude less 140.
			if (PlayerPrefs.GetInt("marstempCustBtn4") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -497f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 427f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn4", 1);
			}
			// The term is claimgift05 and the prop index is 5.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift05";
			PlayerPrefs.SetInt("marsgamelevel", 6);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[5].SetActive(true);
			if (PlayerPrefs.GetInt("L6.mars") == 0)
			{
				Analytics.CustomEvent("L6.mars");
				PlayerPrefs.SetInt("L6.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel7") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("286720000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("2293760000"))
		{
			// Level 7's band is 286720000 to 2293759999. Both bounds are still within int range
			// only at the low end, so the comparison relies on BigInteger.
			for (int i = 1; i <= 7; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 7; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel7", 1);
			// The key is marstempCustBtn5. The pair is −636 and 566, a step of 139 from level 6.
			if (PlayerPrefs.GetInt("marstempCustBtn5") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -636f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 566f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn5", 1);
			}
			// The term is claimgift06 and the prop index is 6.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift06";
			PlayerPrefs.SetInt("marsgamelevel", 7);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[6].SetActive(true);
			if (PlayerPrefs.GetInt("L7.mars") == 0)
			{
				Analytics.CustomEvent("L7.mars");
				PlayerPrefs.SetInt("L7.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel8") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("2293760000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("18350080000"))
		{
			// Level 8's band is 2293760000 to 18350079999. The floor already exceeds int.MaxValue
			// (2147483647), so an int-based check would overflow here.
			for (int i = 1; i <= 8; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 8; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel8", 1);
			// The key is marstempCustBtn6. The pair is −774 and 704; 704 − 774 = −70.
			if (PlayerPrefs.GetInt("marstempCustBtn6") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -774f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 704f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn6", 1);
			}
			// The term is claimgift07 and the prop index is 7.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift07";
			PlayerPrefs.SetInt("marsgamelevel", 8);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[7].SetActive(true);
			if (PlayerPrefs.GetInt("L8.mars") == 0)
			{
				Analytics.CustomEvent("L8.mars");
				PlayerPrefs.SetInt("L8.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel9") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("18350080000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("146800640000"))
		{
			// Level 9's band is 18350080000 to 146800639999. The loop marks levels 1 to 9.
			for (int i = 1; i <= 9; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 9; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel9", 1);
			// The key is marstempCustBtn7. The pair is −915 and 845, a step of 141.
			if (PlayerPrefs.GetInt("marstempCustBtn7") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -915f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 845f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn7", 1);
			}
			// The term is claimgift08 and the prop index is 8.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift08";
			PlayerPrefs.SetInt("marsgamelevel", 9);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[8].SetActive(true);
			if (PlayerPrefs.GetInt("L9.mars") == 0)
			{
				Analytics.CustomEvent("L9.mars");
				PlayerPrefs.SetInt("L9.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel10") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("146800640000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("1174405120000"))
		{
			// Level 10's band is 146800640000 to 1174405119999, which is 70000 × 8^7 up to 70000 ×
			// 8^8 minus one.
			for (int i = 1; i <= 10; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 10; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel10", 1);
			// The key is marstempCustBtn8. The pair is −1056 and 986, a step of 141.
			if (PlayerPrefs.GetInt("marstempCustBtn8") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1056f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 986f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn8", 1);
			}
			// The term is claimgift09 and the prop index is 9.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift09";
			PlayerPrefs.SetInt("marsgamelevel", 10);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[9].SetActive(true);
			if (PlayerPrefs.GetInt("L10.mars") == 0)
			{
				Analytics.CustomEvent("L10.mars");
				PlayerPrefs.SetInt("L10.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel11") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("1174405120000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("9395240960000"))
		{
			// Level 11's band is 1174405120000 to 9395240959999.
			for (int i = 1; i <= 11; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 11; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel11", 1);
			// The key is marstempCustBtn9. The pair is −1193 and 1123, a step of 137.
			if (PlayerPrefs.GetInt("marstempCustBtn9") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1193f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 1123f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn9", 1);
			}
			// From here the term number has two significant digits: claimgift10 for level 11, with
			// prop index 10.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift10";
			PlayerPrefs.SetInt("marsgamelevel", 11);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[10].SetActive(true);
			if (PlayerPrefs.GetInt("L11.mars") == 0)
			{
				Analytics.CustomEvent("L11.mars");
				PlayerPrefs.SetInt("L11.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel12") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("9395240960000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("75161927680000"))
		{
			// Level 12's band is 9395240960000 to 75161927679999. The loop marks levels 1 to 12.
			for (int i = 1; i <= 12; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 12; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel12", 1);
			// The key is marstempCustBtn10. The pair is −1338 and 1268, a step of 145.
			if (PlayerPrefs.GetInt("marstempCustBtn10") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1338f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 1268f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn10", 1);
			}
			// The term is claimgift11 and the prop index is 11.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift11";
			PlayerPrefs.SetInt("marsgamelevel", 12);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[11].SetActive(true);
			if (PlayerPrefs.GetInt("L12.mars") == 0)
			{
				Analytics.CustomEvent("L12.mars");
				PlayerPrefs.SetInt("L12.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel13") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("75161927680000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("601295421440000"))
		{
			// Level 13's band is 75161927680000 to 601295421439999.
			for (int i = 1; i <= 13; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 13; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel13", 1);
			// The key is marstempCustBtn11. The pair is −1474 and 1404, a step of 136.
			if (PlayerPrefs.GetInt("marstempCustBtn11") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1474f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 1404f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn11", 1);
			}
			// The term is claimgift12 and the prop index is 12.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift12";
			PlayerPrefs.SetInt("marsgamelevel", 13);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[12].SetActive(true);
			if (PlayerPrefs.GetInt("L13.mars") == 0)
			{
				Analytics.CustomEvent("L13.mars");
				PlayerPrefs.SetInt("L13.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel14") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("601295421440000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("4810363371520000"))
		{
			// Level 14's band is 601295421440000 to 4810363371519999.
			for (int i = 1; i <= 14; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 14; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel14", 1);
			// The key is marstempCustBtn12. The pair is −1613 and 1543, a step of 139.
			if (PlayerPrefs.GetInt("marstempCustBtn12") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1613f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 1543f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn12", 1);
			}
			// The term is claimgift13 and the prop index is 13.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift13";
			PlayerPrefs.SetInt("marsgamelevel", 14);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[13].SetActive(true);
			if (PlayerPrefs.GetInt("L14.mars") == 0)
			{
				Analytics.CustomEvent("L14.mars");
				PlayerPrefs.SetInt("L14.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel15") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("4810363371520000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("38482906972160000"))
		{
			// Level 15's band is 4810363371520000 to 38482906972159999. The loop marks levels 1 to
			// 15.
			for (int i = 1; i <= 15; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 15; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel15", 1);
			// The key is marstempCustBtn13. The pair is −1756 and 1686, a step of 143.
			if (PlayerPrefs.GetInt("marstempCustBtn13") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1756f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 1686f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn13", 1);
			}
			// The term is claimgift14 and the prop index is 14.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift14";
			PlayerPrefs.SetInt("marsgamelevel", 15);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[14].SetActive(true);
			if (PlayerPrefs.GetInt("L15.mars") == 0)
			{
				Analytics.CustomEvent("L15.mars");
				PlayerPrefs.SetInt("L15.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel16") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("38482906972160000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("307863255777280000"))
		{
			// Level 16's band is 38482906972160000 to 307863255777279999.
			for (int i = 1; i <= 16; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 16; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel16", 1);
			// The key is marstempCustBtn14. The pair is −1895 and 1825, a step of 139.
			if (PlayerPrefs.GetInt("marstempCustBtn14") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1895f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 1825f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn14", 1);
			}
			// The term is claimgift15 and the prop index is 15.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift15";
			PlayerPrefs.SetInt("marsgamelevel", 16);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[15].SetActive(true);
			if (PlayerPrefs.GetInt("L16.mars") == 0)
			{
				Analytics.CustomEvent("L16.mars");
				PlayerPrefs.SetInt("L16.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel17") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("307863255777280000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("2462906046218240000"))
		{
			// Level 17's band is 307863255777280000 to 2462906046218239999, still below
			// long.MaxValue at its top.
			for (int i = 1; i <= 17; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 17; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel17", 1);
			// The key is marstempCustBtn15. The pair is −2035 and 1965, a step of 140.
			if (PlayerPrefs.GetInt("marstempCustBtn15") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2035f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 1965f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn15", 1);
			}
			// The term is claimgift16 and the prop index is 16.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift16";
			PlayerPrefs.SetInt("marsgamelevel", 17);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[16].SetActive(true);
			if (PlayerPrefs.GetInt("L17.mars") == 0)
			{
				Analytics.CustomEvent("L17.mars");
				PlayerPrefs.SetInt("L17.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel18") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("2462906046218240000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("19703248369745920000"))
		{
			// Level 18's band is 2462906046218240000 to 19703248369745919999. long.MaxValue,
			// 9223372036854775807, falls inside it, so this is where a long counter would
			// overflow.
			for (int i = 1; i <= 18; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 18; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel18", 1);
			// The key is marstempCustBtn16. The pair is −2182 and 2112, a step of 147.
			if (PlayerPrefs.GetInt("marstempCustBtn16") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2182f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 2112f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn16", 1);
			}
			// The term is claimgift17 and the prop index is 17.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift17";
			PlayerPrefs.SetInt("marsgamelevel", 18);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[17].SetActive(true);
			if (PlayerPrefs.GetInt("L18.mars") == 0)
			{
				Analytics.CustomEvent("L18.mars");
				PlayerPrefs.SetInt("L18.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel19") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("19703248369745920000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("157625986957967360000"))
		{
			// Level 19's band is 19703248369745920000 to 157625986957967359999. Both bounds exceed
			// the range of any built-in integer type.
			for (int i = 1; i <= 19; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 19; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel19", 1);
			// The key is marstempCustBtn17. The pair is −2315 and 2245, a step of 133.
			if (PlayerPrefs.GetInt("marstempCustBtn17") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2315f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 2245f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn17", 1);
			}
			// The term is claimgift18 and the prop index is 18.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift18";
			PlayerPrefs.SetInt("marsgamelevel", 19);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[18].SetActive(true);
			if (PlayerPrefs.GetInt("L19.mars") == 0)
			{
				Analytics.CustomEvent("L19.mars");
				PlayerPrefs.SetInt("L19.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel20") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("157625986957967360000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("1261007895663738880000"))
		{
			// Level 20's band is 157625986957967360000 to 1261007895663738879999. The loop marks
			// levels 1 to 20.
			for (int i = 1; i <= 20; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 20; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel20", 1);
			// The key is marstempCustBtn18. The pair is −2455 and 2385, a step of 140.
			if (PlayerPrefs.GetInt("marstempCustBtn18") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2455f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 2385f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn18", 1);
			}
			// The term is claimgift19 and the prop index is 19.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift19";
			PlayerPrefs.SetInt("marsgamelevel", 20);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[19].SetActive(true);
			if (PlayerPrefs.GetInt("L20.mars") == 0)
			{
				Analytics.CustomEvent("L20.mars");
				PlayerPrefs.SetInt("L20.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel21") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("1261007895663738880000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("10088063165309911040000"))
		{
			// Level 21's band starts at 1261007895663738880000, eight times level 20's floor.
			for (int i = 1; i <= 21; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 21; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel21", 1);
			// The key is marstempCustBtn19. The pair is −2596 and 2526, a step of 141.
			if (PlayerPrefs.GetInt("marstempCustBtn19") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2596f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 2526f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn19", 1);
			}
			// The term is claimgift20 and the prop index is 20.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift20";
			PlayerPrefs.SetInt("marsgamelevel", 21);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[20].SetActive(true);
			if (PlayerPrefs.GetInt("L21.mars") == 0)
			{
				Analytics.CustomEvent("L21.mars");
				PlayerPrefs.SetInt("L21.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel22") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("10088063165309911040000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("80704505322479288320000"))
		{
			// Level 22's band is 10088063165309911040000 to 80704505322479288319999.
			for (int i = 1; i <= 22; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 22; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel22", 1);
			// The key is marstempCustBtn20. The pair is −2735 and 2665, a step of 139.
			if (PlayerPrefs.GetInt("marstempCustBtn20") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2735f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 2665f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn20", 1);
			}
			// The term is claimgift21 and the prop index is 21.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift21";
			PlayerPrefs.SetInt("marsgamelevel", 22);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[21].SetActive(true);
			if (PlayerPrefs.GetInt("L22.mars") == 0)
			{
				Analytics.CustomEvent("L22.mars");
				PlayerPrefs.SetInt("L22.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel23") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("80704505322479288320000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("645636042579834306560000"))
		{
			// Level 23's band is 80704505322479288320000 to 645636042579834306559999.
			for (int i = 1; i <= 23; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 23; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel23", 1);
			// The key is marstempCustBtn21. The pair is −2875 and 2805, a step of 140.
			if (PlayerPrefs.GetInt("marstempCustBtn21") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2875f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 2805f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn21", 1);
			}
			// The term is claimgift22 and the prop index is 22.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift22";
			PlayerPrefs.SetInt("marsgamelevel", 23);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[22].SetActive(true);
			if (PlayerPrefs.GetInt("L23.mars") == 0)
			{
				Analytics.CustomEvent("L23.mars");
				PlayerPrefs.SetInt("L23.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel24") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("645636042579834306560000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("5165088340638674452480000"))
		{
			// Level 24's band is 645636042579834306560000 to 5165088340638674452479999. The loop
			// marks levels 1 to 24.
			for (int i = 1; i <= 24; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 24; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel24", 1);
			// The key is marstempCustBtn22. The pair is −3014 and 2944, a step of 139.
			if (PlayerPrefs.GetInt("marstempCustBtn22") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3014f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 2944f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn22", 1);
			}
			// The term is claimgift23 and the prop index is 23.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift23";
			PlayerPrefs.SetInt("marsgamelevel", 24);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[23].SetActive(true);
			if (PlayerPrefs.GetInt("L24.mars") == 0)
			{
				Analytics.CustomEvent("L24.mars");
				PlayerPrefs.SetInt("L24.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel25") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("5165088340638674452480000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("41320706725109395619840000"))
		{
			// Level 25's band is 5165088340638674452480000 to 41320706725109395619839999.
			for (int i = 1; i <= 25; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 25; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel25", 1);
			// The key is marstempCustBtn23. The pair is −3153 and 3083, a step of 139.
			if (PlayerPrefs.GetInt("marstempCustBtn23") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3153f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 3083f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn23", 1);
			}
			// The term is claimgift24 and the prop index is 24.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift24";
			PlayerPrefs.SetInt("marsgamelevel", 25);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[24].SetActive(true);
			if (PlayerPrefs.GetInt("L25.mars") == 0)
			{
				Analytics.CustomEvent("L25.mars");
				PlayerPrefs.SetInt("L25.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel26") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("41320706725109395619840000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("330565653800875164958720000"))
		{
			// Level 26's band is 41320706725109395619840000 to 330565653800875164958719999.
			for (int i = 1; i <= 26; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 26; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel26", 1);
			// The key is marstempCustBtn24. The pair is −3293 and 3223, a step of 140.
			if (PlayerPrefs.GetInt("marstempCustBtn24") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3293f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 3223f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn24", 1);
			}
			// The term is claimgift25 and the prop index is 25.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift25";
			PlayerPrefs.SetInt("marsgamelevel", 26);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[25].SetActive(true);
			if (PlayerPrefs.GetInt("L26.mars") == 0)
			{
				Analytics.CustomEvent("L26.mars");
				PlayerPrefs.SetInt("L26.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel27") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("330565653800875164958720000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("2644525230407001319669760000"))
		{
			// Level 27's band is 330565653800875164958720000 to 2644525230407001319669759999.
			for (int i = 1; i <= 27; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 27; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel27", 1);
			// The key is marstempCustBtn25. The pair is −3434 and 3364, a step of 141.
			if (PlayerPrefs.GetInt("marstempCustBtn25") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3434f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 3364f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn25", 1);
			}
			// The term is claimgift26 and the prop index is 26.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift26";
			PlayerPrefs.SetInt("marsgamelevel", 27);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[26].SetActive(true);
			if (PlayerPrefs.GetInt("L27.mars") == 0)
			{
				Analytics.CustomEvent("L27.mars");
				PlayerPrefs.SetInt("L27.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel28") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("2644525230407001319669760000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("21156201843256010557358080000"))
		{
			// Level 28's band is 2644525230407001319669760000 to 21156201843256010557358079999.
			// The loop marks levels 1 to 28.
			for (int i = 1; i <= 28; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 28; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel28", 1);
			// The key is marstempCustBtn26. The pair is −3575 and 3505, a step of 141.
			if (PlayerPrefs.GetInt("marstempCustBtn26") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3575f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 3505f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn26", 1);
			}
			// The term is claimgift27 and the prop index is 27.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift27";
			PlayerPrefs.SetInt("marsgamelevel", 28);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[27].SetActive(true);
			if (PlayerPrefs.GetInt("L28.mars") == 0)
			{
				Analytics.CustomEvent("L28.mars");
				PlayerPrefs.SetInt("L28.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel29") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("21156201843256010557358080000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("169249614746048084458864640000"))
		{
			// Level 29's band is 21156201843256010557358080000 to 169249614746048084458864639999,
			// the last band with a ceiling.
			for (int i = 1; i <= 29; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 29; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel29", 1);
			// The key is marstempCustBtn27. The pair is −3718 and 3648, a step of 143.
			if (PlayerPrefs.GetInt("marstempCustBtn27") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3718f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 3648f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn27", 1);
			}
			// The term is claimgift28 and the prop index is 28.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift28";
			PlayerPrefs.SetInt("marsgamelevel", 29);
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			this.marsclaimGiftsProps[28].SetActive(true);
			if (PlayerPrefs.GetInt("L29.mars") == 0)
			{
				Analytics.CustomEvent("L29.mars");
				PlayerPrefs.SetInt("L29.mars", 1);
			}
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel30") == 0 && !this.marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("169249614746048084458864640000"))
		{
			// Level 30 is the top. Its branch has no upper bound, so any counter at or above
			// 169249614746048084458864640000 qualifies, and all 30 levels are marked reached.
			for (int i = 1; i <= 30; i++)
			{
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}
			for (int j = 1; j <= 30; j++)
			{
				PlayerPrefs.SetInt("marsmaincurrentlevel" + j, 1);
			}
			// As in every branch, all 30 markers are cleared first, so only level 30's marker
			// remains set.
			for (int k = 1; k <= 30; k++)
			{
				PlayerPrefs.SetInt("marsmainonlyonelevel" + k, 0);
			}
			PlayerPrefs.SetInt("marsmainonlyonelevel30", 1);
			// The key is marstempCustBtn28. The pair is −3773 and 3703, still summing to −70, but
			// the step from level 29 is only 55 instead of about 140.
			if (PlayerPrefs.GetInt("marstempCustBtn28") == 0)
			{
				this.marscommonClaimReward();
				this.marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3773f);
				this.marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 3703f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn28", 1);
			}
			// The term is claimgift29, the last caption in the sequence.
			this.marsclaimgiftLabel.gameObject.GetComponent<Localize>().Term = "Extras/claimgift29";
			PlayerPrefs.SetInt("marsgamelevel", 30);
			// The counter still resets here. Because marsmaincurrentlevel30 is now 1 and every
			// other flag from 2 upward is also 1, no branch of this method can fire again.
			PlayerPrefs.SetString("marslevelindicate", "0");
			this.audio.PlayOneShot(this.smokeweeed);
			this.marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			this.marsPropObjects();
			for (int l = 0; l < this.marsclaimGiftsProps.Length; l++)
			{
				this.marsclaimGiftsProps[l].SetActive(false);
			}
			// Shows the last gift prop at index 29, so marsclaimGiftsProps must have at least 30
			// entries.
			this.marsclaimGiftsProps[29].SetActive(true);
			if (PlayerPrefs.GetInt("L30.mars") == 0)
			{
				Analytics.CustomEvent("L30.mars");
				PlayerPrefs.SetInt("L30.mars", 1);
			}
		}
	}
}
