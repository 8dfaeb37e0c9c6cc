/*
 * Loads one of three scenes on click according to which SPEnemy flag, as written by the three pick
 * handlers, equals 1: SPEnemy_1 leads to Scene_Roulette11, SPEnemy_2 to Scene_Roulette12,
 * SPEnemy_3 to Scene_Roulette13.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class SP_RouletteController31 : MonoBehaviour
{
    public GameObject Toshimi_Enemy;
    public GameObject Fujio_Enemy;
    public GameObject Yasuo_Enemy;
    public GameObject OKbtn;
    public GameObject NObtn;

    public void OnClick()
    {
        int SPEnemy_1 = PlayerPrefs.GetInt("SPEnemy_1");
        int SPEnemy_2 = PlayerPrefs.GetInt("SPEnemy_2");
        int SPEnemy_3 = PlayerPrefs.GetInt("SPEnemy_3");

        // Missing keys read as 0, so with no flag set no scene loads and the click does nothing.
        if (SPEnemy_1 == 1)
        {
            SceneManager.LoadScene("Scene_Roulette11");
        }
        if (SPEnemy_2 == 1)
        {
            SceneManager.LoadScene("Scene_Roulette12");
        }
        if (SPEnemy_3 == 1)
        {
            SceneManager.LoadScene("Scene_Roulette13");
        }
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
