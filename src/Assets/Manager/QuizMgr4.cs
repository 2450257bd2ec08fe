/*
 * When the scene starts, fills in the question label for what to do on an update notification and
 * the four answer buttons under Quiz.
 */
using UnityEngine;
using UnityEngine.UI;


public class QuizMgr4 : MonoBehaviour
{
    void Start()
    {
        QuestionLabelSet();
        AnswerLabelSet();
    }

    void QuestionLabelSet()
    {
        GameObject.Find("Quiz/QLabel").GetComponentInChildren<Text>().text =
            "スマホ・パソコンのアップデートの通知が来たらどうする？";
    }

    void AnswerLabelSet()
    {
        string[] answersetumei = new string[] { "放置する", "後で気が向いた時にやる", "すぐにアップデートする", "友達と一緒にアップデートする" };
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
