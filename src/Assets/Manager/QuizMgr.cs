/*
 * When the scene starts, fills in the question label for who can see internet information and the
 * four answer buttons under Quiz.
 */
using UnityEngine;
using UnityEngine.UI;


public class QuizMgr : MonoBehaviour
{
    void Start()
    {
        QuestionLabelSet();
        AnswerLabelSet();
    }

    void QuestionLabelSet()
    {
        GameObject.Find("Quiz/QLabel").GetComponentInChildren<Text>().text =
            "インターネットの情報を見ることができるのは誰でしょうか。";
    }

    void AnswerLabelSet()
    {
        string[] answersetumei = new string[] { "インターネットを作った人", "世界中の誰でも", "家族・身の回りの人", "日本国内の人" };
        // i runs from 1 to 4 to match the names ansbutton1 to ansbutton4, and button i gets entry
        // i-1; a missing object makes Find return null, and the chain then throws.
        for (int i = 1; i <= 4; i++)
        {
            GameObject.Find("Quiz/ansbutton" + i).GetComponentInChildren<Text>().text =
                answersetumei[i - 1];
        }
    }
}
