/*
 * When the scene starts, fills in the question label for the least trustworthy information and the
 * four answer buttons under Quiz.
 */
using UnityEngine;
using UnityEngine.UI;


public class QuizMgr3 : MonoBehaviour
{
    void Start()
    {
        QuestionLabelSet();
        AnswerLabelSet();
    }

    void QuestionLabelSet()
    {
        GameObject.Find("Quiz/QLabel").GetComponentInChildren<Text>().text =
            "次の中で一番信用できない情報はなんでしょうか。";
    }

    void AnswerLabelSet()
    {
        string[] answersetumei = new string[] { "インターネット上の情報", "家族からの情報", "友達からの情報", "テレビの情報" };
        // i runs from 1 to 4 to match ansbutton1 to ansbutton4, and button i gets entry i-1, so
        // the first entry goes to ansbutton1; a missing object makes Find return null, and the
        // chain then throws.
        for (int i = 1; i <= 4; i++)
        {
            GameObject.Find("Quiz/ansbutton" + i).GetComponentInChildren<Text>().text =
                answersetumei[i - 1];
        }
    }
}
