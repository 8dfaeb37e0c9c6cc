/*
 * Button handler that picks the first of three enemies: it shows Toshimi_Enemy, hides the other
 * two, stores SPEnemy flags with only SPEnemy_1 set to 1, and reveals the OK and NO buttons that
 * Start hid.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class SP_RouletteController21 : MonoBehaviour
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

        Toshimi_Enemy.SetActive(true);

        // All three keys are written so exactly one is 1; SP_RouletteController31 branches on them
        // to pick a scene.
        PlayerPrefs.SetInt("SPEnemy_1", 1);
        PlayerPrefs.SetInt("SPEnemy_2", 0);
        PlayerPrefs.SetInt("SPEnemy_3", 0);
        PlayerPrefs.Save();

        Fujio_Enemy.SetActive(false);
        Yasuo_Enemy.SetActive(false);

        OKbtn.SetActive(true);
        NObtn.SetActive(true);
    }

    // Start is called before the first frame update
    void Start()
    {
        OKbtn.SetActive(false);
        NObtn.SetActive(false);
    }
    // Update is called once per frame
    void Update()
    {

    }
}
