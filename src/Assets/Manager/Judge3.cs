/*
 * Grades the information-trust quiz by the clicked button's label and stores 正解 or 不正解 in
 * ResultMgr before result3 loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Judge3 : MonoBehaviour
{
    public void JudgeAnswer()
    {
        string AnswerText = this.GetComponentInChildren<Text>().text;
        // An exact match with QuizMgr3's first option is correct, and any other label, including
        // an empty one, is wrong.
        if (AnswerText == "インターネット上の情報")
        {
            ResultMgr.SetJudgeData("正解");
            SceneManager.LoadScene("result3");
            Debug.Log("result3へ");
        }
        else
        {
            ResultMgr.SetJudgeData("不正解");
            SceneManager.LoadScene("result3");
            Debug.Log("result3へ");
        }
    }

}
