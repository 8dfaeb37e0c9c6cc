using UnityEngine;
using UnityEngine.SceneManagement;

public class ScoreController2 : MonoBehaviour
{
    /// <summary>
    /// Button handler that starts a new round by loading the main roulette scene.
    /// </summary>
    public void OnClick()
    {
        SceneManager.LoadScene("Scene_Roulette");
    }

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
