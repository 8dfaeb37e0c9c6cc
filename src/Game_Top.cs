using UnityEngine;
using UnityEngine.SceneManagement;

public class Game_Top : MonoBehaviour
{

    private AudioSource audioSource;

    public void OnClick()//ボタンをクリックすると
    {
        // Needs an AudioSource on this GameObject, or Play throws.
        audioSource = GetComponent<AudioSource>();//遷移までの間は、音を鳴らす
        audioSource.Play();
        // The delay lets the sound finish before loading. Next is found by name, so renaming it
        // silently breaks the transition.
        Invoke("Next", 1.7f);
    }

    public void Next()
    {
        SceneManager.LoadScene("GameScene2");
    }
    void Start()
    {
        // Missing LPC keys read as 0, meaning locked.
        int LPC01 = PlayerPrefs.GetInt("LPC_1");
        int LPC02 = PlayerPrefs.GetInt("LPC_2");
        int LPC03 = PlayerPrefs.GetInt("LPC_3");
        int LPC04 = PlayerPrefs.GetInt("LPC_4");
        int LPC05 = PlayerPrefs.GetInt("LPC_5");
        int LPC06 = PlayerPrefs.GetInt("LPC_6");
        int LPC07 = PlayerPrefs.GetInt("LPC_7");
        int LPC08 = PlayerPrefs.GetInt("LPC_8");
        int LPC09 = PlayerPrefs.GetInt("LPC_9");
        // The draw counts are kept only in memory, so a new start of the game takes them back from
        // the saved stage flags, and the draws go on where they stopped.
        RouletteController.Rena_RouletteCount = RouletteController.SavedCount("Rena");
        RouletteController.Mio_RouletteCount = RouletteController.SavedCount("Mio");
        RouletteController.Rimi_RouletteCount = RouletteController.SavedCount("Rimi");
        RouletteController.Toshimi_RouletteCount = RouletteController.SavedCount("Toshimi");
        RouletteController.Fujio_RouletteCount = RouletteController.SavedCount("Fujio");
        RouletteController.Yasuo_RouletteCount = RouletteController.SavedCount("Yasuo");
    }

    // Update is called once per frame
    void Update()
    {
    }

}
