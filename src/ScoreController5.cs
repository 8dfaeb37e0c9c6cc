using UnityEngine;
using UnityEngine.SceneManagement;

public class ScoreController5 : MonoBehaviour
{
    public GameObject NextC;
    public GameObject ResultC;
    public GameObject SPRO;
    public GameObject SPRN;
    public GameObject SPR_P1;
    /// <summary>
    /// Sets the same flag as ScoreController4 but changes visibility inside this scene instead of
    /// loading a new one.
    /// </summary>
    public void OnClick()
    {
        PlayerPrefs.SetInt("SPR_1", 1);
        PlayerPrefs.Save();

        // All five references must be assigned, or this handler stops partway through with the
        // flag already saved.
        NextC.SetActive(true);
        ResultC.SetActive(false);
        SPRO.SetActive(false);
        SPRN.SetActive(false);
        SPR_P1.SetActive(false);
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
