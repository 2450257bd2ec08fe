/*
 * A button handler that loads the main1 scene and logs the press.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Movemain1: MonoBehaviour
{
    public void OnClickStartButton()
    {
        SceneManager.LoadScene("main1");
        Debug.Log("Press leftbutton");
    }

}
