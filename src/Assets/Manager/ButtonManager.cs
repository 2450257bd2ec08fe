/*
 * SelectTextA writes the bad-reason explanation into textA, and SelectTextB writes the good-reason
 * explanation into textB.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonManager : MonoBehaviour
{
    public Text textA;
    public Text textB;

    public void SelectTextA()
    {
        textA.text = "ダメな理由説明";
    }

    public void SelectTextB()
    {
        textB.text = "いい理由説明";
    }
}
