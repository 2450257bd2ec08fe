/*
 * Grades the password quiz by the clicked button's label and stores 正解 or 不正解 in ResultMgr before
 * result2 loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Judge2 : MonoBehaviour
{
    public void JudgeAnswer()
    {
        string AnswerText = this.GetComponentInChildren<Text>().text;
        // An exact match with QuizMgr2's third option is correct, and any other label, including
        // an empty one, is wrong.
        if (AnswerText == "G79#jd3h")
        {
            ResultMgr.SetJudgeData("正解");
            SceneManager.LoadScene("result2");
            Debug.Log("result2へ");
        }
        else
        {
            ResultMgr.SetJudgeData("不正解");
            SceneManager.LoadScene("result2");
            Debug.Log("result2へ");
        }
    }

}
