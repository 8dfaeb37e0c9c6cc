/*
 * Button handler that picks the third of three enemies: it shows Yasuo_Enemy, hides the other two,
 * saves SPEnemy flags with only SPEnemy_3 set to 1, and reveals the OK and NO buttons that Start
 * hid.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class SP_RouletteController23 : MonoBehaviour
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

        Toshimi_Enemy.SetActive(false);
        Fujio_Enemy.SetActive(false);
        Yasuo_Enemy.SetActive(true);

        // Save writes the flags at once rather than on quit, so the choice holds across later
        // scene loads.
        PlayerPrefs.SetInt("SPEnemy_3", 1);
        PlayerPrefs.SetInt("SPEnemy_1", 0);
        PlayerPrefs.SetInt("SPEnemy_2", 0);
        PlayerPrefs.Save();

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
