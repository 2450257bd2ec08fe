/*
 * Grades the first quiz by the clicked button's label, stores the verdict in ResultMgr, then loads
 * the result scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Judge : MonoBehaviour
{
    public void JudgeAnswer()
    {
        // Reads the first Text found on this object or its children.
        string AnswerText = this.GetComponentInChildren<Text>().text;
        // An exact match with QuizMgr's second option is correct, and anything else is wrong.
        if (AnswerText == "世界中の誰でも")
        {
            ResultMgr.SetJudgeData("正解");
            SceneManager.LoadScene("result");
            Debug.Log("resultへ");
        }
        else
        {
            ResultMgr.SetJudgeData("不正解");

            SceneManager.LoadScene("result");
            Debug.Log("resultへ");
        }
    }

}
