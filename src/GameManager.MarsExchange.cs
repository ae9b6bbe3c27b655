/*
 * Counts clicks in a shared field, then runs the common conversion click handler.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {
    public void marsExchangeConvetUPClick()
    {
        // At 21 or more the counter resets, so this call leaves it at 1.
        if (exchangeConvertBtnCounts >= 21)
        {
            exchangeConvertBtnCounts = 0;
        }

        exchangeConvertBtnCounts ++;

        marsExchangeConvetUPCommonClick();
    }
}
