/*
 * Loads Scene_LPR2 on a button click; Start and Update do nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PictorePlay2 : MonoBehaviour
{
    public void OnClick()//ボタンをクリックすると
    {
        SceneManager.LoadScene("Scene_LPR2");
    }

    void Start()
    {
    }

    void Update()
    {
    }
}
