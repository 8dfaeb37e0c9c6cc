using UnityEngine;
using UnityEngine.SceneManagement;

public class ScoreController4 : MonoBehaviour
{
    /// <summary>
    /// The flag is saved before the load, so the next scene reads the updated value when it starts.
    /// </summary>
    public void OnClick()
    {

        PlayerPrefs.SetInt("SPR_1", 1);
        PlayerPrefs.Save();

        SceneManager.LoadScene("Scene_SP_Roulette");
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
