/*
 * A button handler that returns to the Title scene and logs the press.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameClear : MonoBehaviour
{
    public void OnClick()
    {
        SceneManager.LoadScene("Title");
        Debug.Log("Press BackStart");
    }
}
