/*
 * Sizes a horizontal progress bar for the current Mars level from a counter that PlayerPrefs
 * stores as a decimal string. The counter is scaled by 375 and divided by a per-level constant,
 * and the truncated result becomes the bar's X scale. Levels 1 to 29 each have their own divisor,
 * and from level 2 on each divisor is eight times the one before, so each level needs eight times
 * more counter to fill the bar. Only the level-30 branch acts when the bar reaches 375: it clears
 * the counter, empties the bar, advances the stored level and refreshes the level label. The
 * fields marstempindicatevalue and marsindicatorScale hold the intermediate values, and each call
 * overwrites them.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Reads the stored flags and counter, then sets marslevelIndicator's X scale. In every branch
	/// the scale equals 375 times the counter divided by that branch's divisor, so the bar reaches
	/// 375 when the counter equals the divisor. The else-if chain runs at most one branch. If no
	/// branch matches, nothing is changed.
	/// </summary>
	private void marslevelCalucation()
	{

		// A branch runs only when both per-level flags equal 1 and marsgamelevel equals that
		// level. PlayerPrefs.GetInt returns 0 for a missing key, so an unset flag never matches.
		// Because this is an else-if chain, the first branch whose three checks pass wins.
		if(PlayerPrefs.GetInt("marsmaincurrentlevel1")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel1")==1 && PlayerPrefs.GetInt("marsgamelevel") == 1)
		{
			// The counter is multiplied before dividing so that integer division keeps precision.
			// BigInteger is used because the counter and the later divisors are far larger than a
			// long can hold.
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// BigInteger.Divide truncates. For example, a counter of "5000" gives 5000 × 375 =
			// 1,875,000, and 1,875,000 / 10,000 = 187 (187.5 truncated). A counter of "10000"
			// gives exactly 375, a full bar.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("10000"));
			// The quotient goes through a string into int.Parse, which throws if it is outside the
			// int range. Only X changes; Y and Z stay at 1.
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel2")==1 &&PlayerPrefs.GetInt("marsmainonlyonelevel2")==1 && PlayerPrefs.GetInt("marsgamelevel")==2)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// The level-2 divisor is 7 × 10,000. A counter of 35,000 gives 35,000 × 375 / 70,000 =
			// 187, about half the bar.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("70000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel3")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel3")==1 && PlayerPrefs.GetInt("marsgamelevel")==3)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// From here each divisor is 8 × the previous one: 70,000 × 8 = 560,000. A counter of
			// 560,000 fills the bar to 375.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("560000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel4")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel4")==1 && PlayerPrefs.GetInt("marsgamelevel")==4)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// 560,000 × 8 = 4,480,000, so level 4 needs eight times the level-3 counter for the
			// same bar width.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("4480000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}

		else if (PlayerPrefs.GetInt("marsmaincurrentlevel5")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel5")==1 && PlayerPrefs.GetInt("marsgamelevel")==5)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("35840000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}

		else if (PlayerPrefs.GetInt("marsmaincurrentlevel6")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel6")==1 && PlayerPrefs.GetInt("marsgamelevel")==6)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// The pattern holds: 35,840,000 × 8 = 286,720,000 for level 6.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("286720000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}

		else if (PlayerPrefs.GetInt("marsmaincurrentlevel7")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel7")==1 && PlayerPrefs.GetInt("marsgamelevel")==7)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("2293760000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}

		else if (PlayerPrefs.GetInt("marsmaincurrentlevel8")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel8")==1 && PlayerPrefs.GetInt("marsgamelevel")==8)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// Level 8 divisor is 2,293,760,000 × 8. This value is already larger than an int,
			// which is one reason the values are BigInteger.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("18350080000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}

		else if (PlayerPrefs.GetInt("marsmaincurrentlevel9")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel9")==1 && PlayerPrefs.GetInt("marsgamelevel")==9)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("146800640000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}

		else if (PlayerPrefs.GetInt("marsmaincurrentlevel10")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel10")==1 && PlayerPrefs.GetInt("marsgamelevel")==10)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// Level 10: 146,800,640,000 × 8 = 1,174,405,120,000.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("1174405120000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}

		else if (PlayerPrefs.GetInt("marsmaincurrentlevel11")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel11")==1 && PlayerPrefs.GetInt("marsgamelevel")==11)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("9395240960000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}

		else if (PlayerPrefs.GetInt("marsmaincurrentlevel12")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel12")==1 && PlayerPrefs.GetInt("marsgamelevel")==12)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// Level 12: 9,395,240,960,000 × 8 = 75,161,927,680,000.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("75161927680000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel13")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel13")==1 && PlayerPrefs.GetInt("marsgamelevel")==13)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("601295421440000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel14")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel14")==1 && PlayerPrefs.GetInt("marsgamelevel")==14)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("4810363371520000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel15")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel15")==1 && PlayerPrefs.GetInt("marsgamelevel")==15)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// Level 15: 4,810,363,371,520,000 × 8 = 38,482,906,972,160,000.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("38482906972160000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel16")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel16")==1 && PlayerPrefs.GetInt("marsgamelevel")==16)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("307863255777280000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel17")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel17")==1 && PlayerPrefs.GetInt("marsgamelevel") == 17)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("2462906046218240000"));
			// As in every branch from 1 to 29, the scale is written but the counter and level are
			// left alone. Leaving the level is handled only in the level-30 branch below.
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel18")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel18")==1 && PlayerPrefs.GetInt("marsgamelevel") == 18)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("19703248369745920000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel19")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel19")==1 && PlayerPrefs.GetInt("marsgamelevel") == 19)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// Level 19: 19,703,248,369,745,920,000 × 8 = 157,625,986,957,967,360,000.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("157625986957967360000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel20")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel20")==1 && PlayerPrefs.GetInt("marsgamelevel") == 20)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("1261007895663738880000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel21")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel21")==1 && PlayerPrefs.GetInt("marsgamelevel") == 21)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("10088063165309911040000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel22")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel22")==1 && PlayerPrefs.GetInt("marsgamelevel") == 22)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// Level 22: 10,088,063,165,309,911,040,000 × 8.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("80704505322479288320000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel23")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel23")==1 && PlayerPrefs.GetInt("marsgamelevel") == 23)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("645636042579834306560000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel24")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel24")==1 && PlayerPrefs.GetInt("marsgamelevel") == 24)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("5165088340638674452480000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel25")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel25")==1 && PlayerPrefs.GetInt("marsgamelevel") == 25)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// Level 25: 5,165,088,340,638,674,452,480,000 × 8.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("41320706725109395619840000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel26")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel26")==1 && PlayerPrefs.GetInt("marsgamelevel") == 26)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("330565653800875164958720000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel27")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel27")==1 && PlayerPrefs.GetInt("marsgamelevel") == 27)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("2644525230407001319669760000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel28")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel28")==1 && PlayerPrefs.GetInt("marsgamelevel") == 28)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// Level 28: 2,644,525,230,407,001,319,669,760,000 × 8.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("21156201843256010557358080000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel29")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel29")==1 && PlayerPrefs.GetInt("marsgamelevel") == 29)
		{
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// Level 29 is the last divisor in the ×8 sequence:
			// 21,156,201,843,256,010,557,358,080,000 × 8.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("169249614746048084458864640000"));
			marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
		}
		else if (PlayerPrefs.GetInt("marsmaincurrentlevel30")==1 && PlayerPrefs.GetInt("marsmainonlyonelevel30")==1)
		{
			// This branch checks only the two level-30 flags, not marsgamelevel. It runs whenever
			// those flags are 1 and no earlier branch matched, even after marsgamelevel has gone
			// past 30.
			marstempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")),BigInteger.Parse("375"));
			// The divisor here is 10^36. A counter of 10^36 gives exactly 375, and half of it
			// gives 187.
			marsindicatorScale= BigInteger.Divide(marstempindicatevalue,BigInteger.Parse("1000000000000000000000000000000000000"));
			// BigInteger compares directly with the int 375. Reaching 375 means the counter has at
			// least reached the divisor, so the level is treated as complete.
			if (marsindicatorScale>=375)
			{
				// The counter is reset to the string "0" rather than deleted, so later
				// BigInteger.Parse calls still find a number.
				PlayerPrefs.SetString("marslevelindicate","0");
				// The bar is emptied at once instead of being drawn at 375 or more.
				marslevelIndicator.transform.localScale=new Vector3(0,1,1);
				// The stored level is read and then written back plus one. A missing key counts as
				// 0, so the first increment stores 1.
				PlayerPrefs.SetInt("marsgamelevel",PlayerPrefs.GetInt("marsgamelevel")+1);
				// The label is re-read from PlayerPrefs after the write, so it shows the value
				// just stored.
				marsgameLevelLabel.text=PlayerPrefs.GetInt("marsgamelevel").ToString();
				// The shared field is cleared so that code reading it after this call sees the
				// emptied bar, not the last quotient.
				marsindicatorScale=0;
			}

			else
			{
				// Below the threshold the bar shows the truncated quotient. For example, a counter
				// of 4 × 10^35 gives 150.
				marslevelIndicator.transform.localScale=new Vector3(int.Parse(marsindicatorScale.ToString()),1,1);
			}

		}
	}
}
