/*
 * Grades the update-notification quiz by the clicked button's label and stores 正解 or 不正解 in
 * ResultMgr before result4 loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Judge4 : MonoBehaviour
{
    public void JudgeAnswer()
    {
        string AnswerText = this.GetComponentInChildren<Text>().text;
        // An exact match with QuizMgr4's third option is correct, and any other label, including
        // an empty one, is wrong.
        if (AnswerText == "すぐにアップデートする")
        {
            ResultMgr.SetJudgeData("正解");
            SceneManager.LoadScene("result4");
            Debug.Log("result4へ");
        }
        else
        {
            ResultMgr.SetJudgeData("不正解");
            SceneManager.LoadScene("result4");
            Debug.Log("result4へ");
        }
    }

}
