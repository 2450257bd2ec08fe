using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The Unity stand-in holds static state: one test at a time, each beginning with a scene load.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    /// <summary>
    /// Makes a new root object for T on every call and returns the scene name after the message, so
    /// a method that loads no scene returns the previous name.
    /// </summary>
    static string Press<T>(string method) where T : MonoBehaviour, new()
    {
        new GameObject(typeof(T).Name).AddComponent<T>().gameObject.SendMessage(method);
        return SceneManager.GetActiveScene().name;
    }

    static Text NewText(string name, GameObject parent = null)
    {
        return new GameObject(name, parent).AddComponent<Text>();
    }

    /// <summary>
    /// Always loads "exam" to clear the roots, whichever quiz is built, then lays out Quiz/QLabel
    /// and Quiz/ansbutton1 to 4 as the example does. Only the manager receives Start; the Judges
    /// get none.
    /// </summary>
    static void StartQuiz<TQuizMgr, TJudge>() where TQuizMgr : MonoBehaviour, new() where TJudge : MonoBehaviour, new()
    {
        SceneManager.LoadScene("exam");
        GameObject quiz = new GameObject("Quiz");
        NewText("QLabel", quiz);
        for (int i = 1; i <= 4; i++)
        {
            GameObject button = new GameObject("ansbutton" + i, quiz);
            button.AddComponent<TJudge>();
            NewText("Text", button);
        }
        Press<TQuizMgr>("Start");
    }

    /// <summary>
    /// GetComponentInChildren checks the object first and then its children, so for an answer
    /// button it passes over the Judge and returns the child Text. A path that finds nothing throws
    /// here.
    /// </summary>
    static string ShownText(string path)
    {
        return GameObject.Find(path).GetComponentInChildren<Text>().text;
    }

    [Fact]
    public void MenuButtonsOpenTheirScenes()
    {
        // Press loads no scene itself, so each pair's scene comes from that button's method alone.
        SceneManager.LoadScene("title");
        (string, string)[] buttons = {
            ("OnClickStartButton", "discription"), ("GoMain1tButton", "main1"), ("GoMain2Button", "main2"),
            ("GoNetshoppingButton", "netshopping"), ("GoNetsurfingButton", "netsurfing"), ("GoSNSButton", "sns"),
            ("GoExamButton", "exam"), ("GoFishingButton", "fishing"), ("GoOneclickButton", "oneclick"),
            ("Goexam3tButton", "exam3"), ("Goexam4tButton", "exam4"), ("GoGamecleartButton", "gameclear"),
            ("GotitletButton", "title"), ("GoSNSresultButton", "SNSresult"), ("GoinputkeywordButton", "inputkeyword"),
            ("GocommentButton", "comment") };
        foreach ((string method, string scene) in buttons)
        {
            Assert.Equal(scene, Press<SceneMgr>(method));
        }
        Assert.Equal("main1", Press<Movemain1>("OnClickStartButton"));
        Assert.Equal("main2", Press<Movemain2>("OnClickStartButton"));
        Assert.Equal("Title", Press<GameClear>("OnClick"));
    }

    [Fact]
    public void QuizScreenShowsItsQuestionAndAnswers()
    {
        StartQuiz<QuizMgr, Judge>();
        Assert.Equal("インターネットの情報を見ることができるのは誰でしょうか。", ShownText("Quiz/QLabel"));
        Assert.Equal("インターネットを作った人", ShownText("Quiz/ansbutton1"));
        Assert.Equal("世界中の誰でも", ShownText("Quiz/ansbutton2"));
        Assert.Equal("家族・身の回りの人", ShownText("Quiz/ansbutton3"));
        Assert.Equal("日本国内の人", ShownText("Quiz/ansbutton4"));
    }

    // For each quiz, the answer that its QuizMgr shows on the right button is the one that its Judge takes.
    [Fact]
    public void EachQuizJudgesItsShownRightAnswerCorrectAndAnotherWrong()
    {
        // The right buttons are 2, 3, 1 and 3, with each quiz's own result scene.
        AssertJudged<QuizMgr, Judge>(2, "result");
        AssertJudged<QuizMgr2, Judge2>(3, "result2");
        AssertJudged<QuizMgr3, Judge3>(1, "result3");
        AssertJudged<QuizMgr4, Judge4>(3, "result4");
    }

    static void AssertJudged<TQuizMgr, TJudge>(int right, string result) where TQuizMgr : MonoBehaviour, new() where TJudge : MonoBehaviour, new()
    {
        // right % 4 + 1 is the next button, with 4 wrapping to 1: right 2 gives 3, right 3 gives
        // 4, right 1 gives 2. StartQuiz runs again for each press, so the wrong press sees a fresh
        // layout.
        foreach ((int button, string judged) in new[] { (right, "正解"), (right % 4 + 1, "不正解") })
        {
            StartQuiz<TQuizMgr, TJudge>();
            GameObject.Find("Quiz/ansbutton" + button).SendMessage("JudgeAnswer");
            // The field is static, so it still holds what JudgeAnswer stored when the press
            // returned.
            Assert.Equal(judged, ResultMgr.g_judgeData);
            Assert.Equal(result, SceneManager.GetActiveScene().name);
        }
    }

    [Theory]
    [InlineData(1, "exam1")]
    [InlineData(2, "exam2")]
    public void FirstResultsNextButtonRetriesAfterAWrongAnswer(int button, string next)
    {
        // Button 1 is a wrong answer and button 2 the right one (see the first quiz above).
        // Nothing else runs between the judgement and the Next press.
        StartQuiz<QuizMgr, Judge>();
        GameObject.Find("Quiz/ansbutton" + button).SendMessage("JudgeAnswer");
        Assert.Equal(next, Press<SceneMgr>("Goexam2tButton"));
    }

    [Theory]
    [InlineData("正解", "○", "正解")]
    [InlineData("不正解", "×", "不正解")]
    public void ResultScreenShowsMaruOrBatu(string judged, string sprite, string shown)
    {
        // Built as the example builds the result screen, starting from ○ and 正解. The "不正解" case
        // passes only if Start replaces both, and the "正解" case only if it keeps them.
        SceneManager.LoadScene("result");
        ResultMgr result = new GameObject("ResultMgr").AddComponent<ResultMgr>();
        result.maruImage = new GameObject("maruImage").AddComponent<Image>();
        result.maruImage.sprite = new Sprite { name = "○" };
        result.batuImage = new Sprite { name = "×" };
        result.text = NewText("text");
        result.text.text = "正解";
        // Set before Start, so the judgement is in place when Start runs.
        ResultMgr.SetJudgeData(judged);
        result.gameObject.SendMessage("Start");
        Assert.Equal(sprite, result.maruImage.sprite.name);
        Assert.Equal(shown, result.text.text);
    }

    [Fact]
    public void ExplanationButtonsWriteTheirTexts()
    {
        SceneManager.LoadScene("main1");
        ButtonManager buttons = new GameObject("ButtonManager").AddComponent<ButtonManager>();
        buttons.textA = NewText("textA");
        buttons.textB = NewText("textB");
        // Both methods run before either check, which shows that neither overwrites the other's
        // text.
        buttons.gameObject.SendMessage("SelectTextA");
        buttons.gameObject.SendMessage("SelectTextB");
        Assert.Equal("ダメな理由説明", buttons.textA.text);
        Assert.Equal("いい理由説明", buttons.textB.text);
    }
}
