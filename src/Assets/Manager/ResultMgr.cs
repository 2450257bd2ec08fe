/*
 * The Judge scripts set the static g_judgeData before they load a result scene, and Start reads it
 * there, because statics outlive scene loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ResultMgr : MonoBehaviour
{
    public static string g_judgeData;
    public Image maruImage;
    public Sprite batuImage;
    public Text text;
    public GameObject NextScene;
    // Start is called before the first frame update
    void Start()
    {
        Debug.Log(g_judgeData);
        // Any value other than 不正解, including null, leaves the scene's default image and text in
        // place.
        if (g_judgeData == "不正解")
        {
            //画像
            maruImage.sprite = batuImage;
            //テキスト
            text.text = "不正解";
        }
    }

    public static void SetJudgeData(string judgeData)
    {
        g_judgeData = judgeData;
    }
}
