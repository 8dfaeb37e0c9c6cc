/*
 * Plays the clicked object's sound and loads Scene_Roulette 1.7 seconds later. On start it reads
 * the saved state into locals: the six characters' keys for stages 1 to 6, SPR_1, SPEnemy_1 to 3
 * and CRN_1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Game_Secret : MonoBehaviour
{
    private AudioSource audioSource;

    public void OnClick()//ボタンをクリックすると
    {
        // GetComponent runs on every click and needs an AudioSource on the same GameObject;
        // without one it returns null and Play throws.
        audioSource = GetComponent<AudioSource>();//遷移までの間は、音を鳴らす
        audioSource.Play();
        // Invoke finds Next by its name as a string, so renaming Next without changing this string
        // stops the scene change; the delay gives the sound 1.7 seconds to play.
        Invoke("Next", 1.7f);
    }

    public void Next()
    {
        SceneManager.LoadScene("Scene_Roulette");
    }
    void Start()
    {
        // Keys deleted by Game01, Game02 or GameRevenge read as 0 here, the GetInt default, just
        // like keys that were never written.
        int Rena = PlayerPrefs.GetInt("Rena_1");
        int Mio = PlayerPrefs.GetInt("Mio_1");
        int Rimi = PlayerPrefs.GetInt("Rimi_1");
        int Toshimi = PlayerPrefs.GetInt("Toshimi_1");
        int Fujio = PlayerPrefs.GetInt("Fujio_1");
        int Yasuo = PlayerPrefs.GetInt("Yasuo_1");

        int LPR2 = PlayerPrefs.GetInt("Rena_2");
        int LPM2 = PlayerPrefs.GetInt("Mio_2");
        int LPRM2 = PlayerPrefs.GetInt("Rimi_2");
        int LPT2 = PlayerPrefs.GetInt("Toshimi_2");
        int LPF2 = PlayerPrefs.GetInt("Fujio_2");
        int LPY2 = PlayerPrefs.GetInt("Yasuo_2");

        int LPR3 = PlayerPrefs.GetInt("Rena_3");
        int LPM3 = PlayerPrefs.GetInt("Mio_3");
        int LPRM3 = PlayerPrefs.GetInt("Rimi_3");
        int LPT3 = PlayerPrefs.GetInt("Toshimi_3");
        int LPF3 = PlayerPrefs.GetInt("Fujio_3");
        int LPY3 = PlayerPrefs.GetInt("Yasuo_3");

        int LPR4 = PlayerPrefs.GetInt("Rena_4");
        int LPM4 = PlayerPrefs.GetInt("Mio_4");
        int LPRM4 = PlayerPrefs.GetInt("Rimi_4");
        int LPT4 = PlayerPrefs.GetInt("Toshimi_4");
        int LPF4 = PlayerPrefs.GetInt("Fujio_4");
        int LPY4 = PlayerPrefs.GetInt("Yasuo_4");

        int LPR5 = PlayerPrefs.GetInt("Rena_5");
        int LPM5 = PlayerPrefs.GetInt("Mio_5");
        int LPRM5 = PlayerPrefs.GetInt("Rimi_5");
        int LPT5 = PlayerPrefs.GetInt("Toshimi_5");
        int LPF5 = PlayerPrefs.GetInt("Fujio_5");
        int LPY5 = PlayerPrefs.GetInt("Yasuo_5");

        int LPR6 = PlayerPrefs.GetInt("Rena_6");
        int LPM6 = PlayerPrefs.GetInt("Mio_6");
        int LPRM6 = PlayerPrefs.GetInt("Rimi_6");
        int LPT6 = PlayerPrefs.GetInt("Toshimi_6");
        int LPF6 = PlayerPrefs.GetInt("Fujio_6");
        int LPY6 = PlayerPrefs.GetInt("Yasuo_6");

        int SPRL = PlayerPrefs.GetInt("SPR_1");

        int SPEnemy01 = PlayerPrefs.GetInt("SPEnemy_1");
        int SPEnemy02 = PlayerPrefs.GetInt("SPEnemy_2");
        int SPEnemy03 = PlayerPrefs.GetInt("SPEnemy_3");

        // CRN_1 is not among the keys the reset buttons delete, so its value outlasts a reset.
        int LPSecret = PlayerPrefs.GetInt("CRN_1");
    }

    // Update is called once per frame
    void Update()
    {
    }

}
