/*
 * A button handler that loads the main2 scene and logs the press.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Movemain2: MonoBehaviour
{
    public void OnClickStartButton()
    {
        SceneManager.LoadScene("main2");
        Debug.Log("Press rightbutton");
    }

}
