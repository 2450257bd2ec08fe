// Does Unity's part, so the game can be played here: builds each loaded scene's objects, calls their Start,
// and presses the button that each typed line names (a number: that answer of the quiz; else Class.Method).
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Every object made through Script. Build sends Start to these only once the whole scene exists.
List<GameObject> scripts = new List<GameObject>();
// Every Text made through NewText. After each command the loop prints each non-empty one.
List<Text> texts = new List<Text>();
// The result screen's image, printed by its sprite's name; null on every other scene.
Image image = null;

// The object is a root named after the type, so a typed line such as "SceneMgr.GoExamButton"
// reaches it through GameObject.Find.
T Script<T>() where T : MonoBehaviour, new()
{
    GameObject script = new GameObject(typeof(T).Name);
    scripts.Add(script);
    return script.AddComponent<T>();
}

Text NewText(string name, GameObject parent = null)
{
    Text text = new GameObject(name, parent).AddComponent<Text>();
    texts.Add(text);
    return text;
}

// The answer buttons are not in scripts, so their Judges never receive Start; only the manager
// does.
void Quiz<TQuizMgr, TJudge>() where TQuizMgr : MonoBehaviour, new() where TJudge : MonoBehaviour, new()
{
    GameObject quiz = new GameObject("Quiz");
    NewText("QLabel", quiz);
    for (int i = 1; i <= 4; i++)
    {
        GameObject button = new GameObject("ansbutton" + i, quiz);
        button.AddComponent<TJudge>();
        NewText("Text", button);
    }
    Script<TQuizMgr>();
}

// Clears the lists first, because they still hold the last scene's objects, which the scene load
// already removed from the roots.
void Build(string scene)
{
    scripts.Clear();
    texts.Clear();
    image = null;
    Script<SceneMgr>();
    Script<Movemain1>();
    Script<Movemain2>();
    Script<GameClear>();
    ButtonManager buttons = Script<ButtonManager>();
    buttons.textA = NewText("textA");
    buttons.textB = NewText("textB");
    switch (scene)
    {
        case "exam": case "exam1": Quiz<QuizMgr, Judge>(); break;
        case "exam2": Quiz<QuizMgr2, Judge2>(); break;
        case "exam3": Quiz<QuizMgr3, Judge3>(); break;
        case "exam4": Quiz<QuizMgr4, Judge4>(); break;
        // Every result scene gets one layout. The image starts as ○ and the text as 正解, for
        // ResultMgr's Start to change.
        case "result": case "result2": case "result3": case "result4":
            ResultMgr result = Script<ResultMgr>();
            result.maruImage = image = new GameObject("maruImage").AddComponent<Image>();
            image.sprite = new Sprite { name = "○" };
            result.batuImage = new Sprite { name = "×" };
            result.text = NewText("text");
            result.text.text = "正解";
            break;
    }
    foreach (GameObject script in scripts)
    {
        script.SendMessage("Start");
    }
}

SceneManager.LoadScene("title");
while (true)
{
    // A scene load empties the hierarchy: build the new scene.
    if (GameObject.Find("SceneMgr") == null)
    {
        Build(SceneManager.GetActiveScene().name);
    }
    Console.WriteLine("[" + SceneManager.GetActiveScene().name + "]");
    if (image != null)
    {
        Console.WriteLine(image.sprite.name);
    }
    foreach (Text text in texts)
    {
        if (!string.IsNullOrEmpty(text.text))
        {
            Console.WriteLine(text.text);
        }
    }
    string line = Console.ReadLine();
    if (line == null)
    {
        break;
    }
    // "2" becomes Quiz/ansbutton2 and JudgeAnswer. A line with no dot, or with more than one,
    // splits into a count other than two and is ignored. "-1" parses too, but names no button.
    string[] button = int.TryParse(line, out _) ? new[] { "Quiz/ansbutton" + line, "JudgeAnswer" } : line.Split('.');
    if (button.Length == 2)
    {
        // An unknown path gives null and nothing is sent. SendMessage skips any script that lacks
        // the method.
        GameObject.Find(button[0])?.SendMessage(button[1]);
    }
}
