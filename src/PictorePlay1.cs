/*
 * Loads Scene_LPR1 on a button click; Start and Update do nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PictorePlay1 : MonoBehaviour
{
    public void OnClick()//ボタンをクリックすると
    {
        SceneManager.LoadScene("Scene_LPR1");
    }

    void Start()
    {
    }

    void Update()
    {
    }
}
