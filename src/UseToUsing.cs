/*
 * Shows which of three packs is applied, saving button captions and three label flags in
 * PlayerPrefs so they last between runs. Each pack method marks its own caption APPLIED, resets
 * the other two to APPLY and saves all three, which Start reads back.
 */
using UnityEngine;
using UnityEngine.UI;
public class UseToUsing : MonoBehaviour
{
    public Text NormalPack;
    public Text NumbersPack;
    public Text ToolsPack;
    public Text Nor;
    public Text num;
    public Text tol;
    void Start()
    {
        // A missing key reads as 1, so each label shows until its pack is first applied; no code
        // here sets a flag back to 1, so a hidden label stays hidden.
        Nor.GetComponent<Text>().enabled = PlayerPrefs.GetInt("Nor", 1) == 1;
        num.GetComponent<Text>().enabled = PlayerPrefs.GetInt("num" , 1) == 1;
        tol.GetComponent<Text>().enabled = PlayerPrefs.GetInt("tol" , 1) == 1;
        NormalPack.text = PlayerPrefs.GetString("Normala");
        NumbersPack.text = PlayerPrefs.GetString("Numbersa");
        ToolsPack.text = PlayerPrefs.GetString("Toolsa");

    }

    public void Normalpack()
    {
        // Only this pack's label is hidden; the other two labels keep their current state.
        Nor.GetComponent<Text>().enabled = false;
        PlayerPrefs.SetInt("Nor", 0);
        NormalPack.text = "APPLIED";
        PlayerPrefs.SetString("Normala", NormalPack.text);
        NumbersPack.text = "APPLY";
        PlayerPrefs.SetString("Numbersa", NumbersPack.text);
        ToolsPack.text = "APPLY";
        PlayerPrefs.SetString("Toolsa", ToolsPack.text);

    }

    public void Numberspack()
    {
        num.GetComponent<Text>().enabled = false;
        PlayerPrefs.SetInt("num", 0);
        NormalPack.text = "APPLY";
        PlayerPrefs.SetString("Normala", NormalPack.text);
        NumbersPack.text = "APPLIED";
        PlayerPrefs.SetString("Numbersa", NumbersPack.text);
        ToolsPack.text = "APPLY";
        PlayerPrefs.SetString("Toolsa", ToolsPack.text);

    }

    /// <summary>
    /// Same steps as the other pack methods, with only the tools caption left as APPLIED.
    /// </summary>
    public void Toolspack()
    {
        tol.GetComponent<Text>().enabled = false;
        PlayerPrefs.SetInt("tol", 0);
        NormalPack.text = "APPLY";
        PlayerPrefs.SetString("Normala", NormalPack.text );
        NumbersPack.text = "APPLY";
        PlayerPrefs.SetString("Numbersa", NumbersPack.text);
        ToolsPack.text = "APPLIED";
        PlayerPrefs.SetString("Toolsa", ToolsPack.text);

    }

}
