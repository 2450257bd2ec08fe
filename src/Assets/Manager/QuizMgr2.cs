/*
 * When the scene starts, fills in the password question label and the four answer buttons, which
 * are found by hierarchy path under Quiz.
 */
using UnityEngine;
using UnityEngine.UI;


public class QuizMgr2 : MonoBehaviour
{
    void Start()
    {
        QuestionLabelSet();
        AnswerLabelSet();
    }

    void QuestionLabelSet()
    {
        GameObject.Find("Quiz/QLabel").GetComponentInChildren<Text>().text =
            "どのパスワードが一番安全でしょうか。";
    }

    void AnswerLabelSet()
    {
        string[] answersetumei = new string[] { "aiueo123", "password", "G79#jd3h", "qwertyui" };
        // i runs from 1 to 4 to match ansbutton1 to ansbutton4, and button i gets entry i-1, so
        // the third entry goes to ansbutton3; a missing object makes Find return null, and the
        // chain then throws.
        for (int i = 1; i <= 4; i++)
        {
            GameObject.Find("Quiz/ansbutton" + i).GetComponentInChildren<Text>().text =
                answersetumei[i - 1];
        }
    }
}
