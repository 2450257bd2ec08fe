/*
 * Groups button handlers that each load one named scene and log the move. Only Goexam2tButton
 * branches, and it does so on the verdict that ResultMgr holds from the last judged quiz. Every
 * scene named here must be in the build settings, because LoadScene is called by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class SceneMgr : MonoBehaviour
{
    /// <summary>
    /// This static is separate from ResultMgr.g_judgeData, so setting one does not change the
    /// other.
    /// </summary>
    public static string g_judgeData;
    public static void SetJudgeData(string judgeData)
    {
        g_judgeData = judgeData;
    }
    /// <summary>
    /// Each handler is public and takes no parameters, so it can be bound to a UI button's OnClick.
    /// </summary>
    public void OnClickStartButton()
    {
        // The start button leads to the discription scene first.
        SceneManager.LoadScene("discription");
        Debug.Log("Press Start");
    }
    public void GoMain1tButton()
    {
        SceneManager.LoadScene("main1");
        Debug.Log("To main1");
    }
    public void GoMain2Button()
    {
        SceneManager.LoadScene("main2");
        Debug.Log("To main2");
    }
    public void GoNetshoppingButton()
    {
        SceneManager.LoadScene("netshopping");
        Debug.Log("To netshopping");
    }
    public void GoNetsurfingButton()
    {
        SceneManager.LoadScene("netsurfing");
        Debug.Log("To netsurfing");
    }
    public void GoSNSButton()
    {
        SceneManager.LoadScene("sns");
        Debug.Log("To sns");
    }
    public void GoExamButton()
    {
        SceneManager.LoadScene("exam");
        Debug.Log("To exam");
    }
    public void GoFishingButton()
    {
        SceneManager.LoadScene("fishing");
        Debug.Log("To fishing");
    }
    public void GoOneclickButton()
    {
        SceneManager.LoadScene("oneclick");
        Debug.Log("To oneclick");
    }
    public void Goexam2tButton()
    {
        // The last verdict decides the next scene: 不正解 loads exam1, and any other value, including
        // null before any quiz is judged, goes on to exam2.
        if (ResultMgr.g_judgeData == "不正解")
        {
            SceneManager.LoadScene("exam1");
            Debug.Log("To exam1");
            // Without this return, the exam2 load below would also run.
            return;
        }
        SceneManager.LoadScene("exam2");
        Debug.Log("To exam2");
    }
    public void GoGamecleartButton()
    {
        SceneManager.LoadScene("gameclear");
        Debug.Log("To gameclear");
    }
    public void Goexam3tButton()
    {
        SceneManager.LoadScene("exam3");
        Debug.Log("To exam3");
    }
    public void Goexam4tButton()
    {
        SceneManager.LoadScene("exam4");
        Debug.Log("To exam4");
    }
    public void GotitletButton()
    {
        SceneManager.LoadScene("title");
        Debug.Log("To title");
    }
    public void GoSNSresultButton()
    {
        SceneManager.LoadScene("SNSresult");
        Debug.Log("To SNSresult");
    }
    public void GoinputkeywordButton()
    {
        SceneManager.LoadScene("inputkeyword");
        Debug.Log("To inputkeyword");
    }
    public void GocommentButton()
    {
        SceneManager.LoadScene("comment");
        Debug.Log("To comment");
    }
}
