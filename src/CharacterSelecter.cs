/*
 * Saves the chosen character index to PlayerPrefs under the key "SelectPlayer".
 */
using UnityEngine;

public class CharacterSelecter : MonoBehaviour
{
    public void ChoosePlayer(int characterIndex)
    {
        PlayerPrefs.SetInt("SelectPlayer", characterIndex);
    }
}
