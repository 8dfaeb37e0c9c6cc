/*
 * Follows the same reset flow as Game01 and differs only in the flag it sets. A click sets LPC_2
 * to 1 and deletes the saved keys for the six characters over stages 1 to 6, plus SPR_1 and
 * SPEnemy_1 to 3. It then saves, zeroes the static roulette counts and loads GameScene2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Game02 : MonoBehaviour
{

    public void OnClick()//ボタンをクリックすると
    {
        // LPHController reads LPC_2 in its Start, so after this write its second panel is active
        // the next time one starts; LPC_1 is left as it was.
        PlayerPrefs.SetInt("LPC_2", 1);//LPcountをゼロから1に置き換え
        // DeleteKey on a key that is already absent does nothing, so this reset also works on an
        // empty save.
        PlayerPrefs.DeleteKey("Rena_1");
        PlayerPrefs.DeleteKey("Mio_1");
        PlayerPrefs.DeleteKey("Rimi_1");
        PlayerPrefs.DeleteKey("Toshimi_1");
        PlayerPrefs.DeleteKey("Fujio_1");
        PlayerPrefs.DeleteKey("Yasuo_1");
        PlayerPrefs.DeleteKey("Rena_2");
        PlayerPrefs.DeleteKey("Mio_2");
        PlayerPrefs.DeleteKey("Rimi_2");
        PlayerPrefs.DeleteKey("Toshimi_2");
        PlayerPrefs.DeleteKey("Fujio_2");
        PlayerPrefs.DeleteKey("Yasuo_2");
        PlayerPrefs.DeleteKey("Rena_3");
        PlayerPrefs.DeleteKey("Mio_3");
        PlayerPrefs.DeleteKey("Rimi_3");
        PlayerPrefs.DeleteKey("Toshimi_3");
        PlayerPrefs.DeleteKey("Fujio_3");
        PlayerPrefs.DeleteKey("Yasuo_3");
        PlayerPrefs.DeleteKey("Rena_4");
        PlayerPrefs.DeleteKey("Mio_4");
        PlayerPrefs.DeleteKey("Rimi_4");
        PlayerPrefs.DeleteKey("Toshimi_4");
        PlayerPrefs.DeleteKey("Fujio_4");
        PlayerPrefs.DeleteKey("Yasuo_4");
        PlayerPrefs.DeleteKey("Rena_5");
        PlayerPrefs.DeleteKey("Mio_5");
        PlayerPrefs.DeleteKey("Rimi_5");
        PlayerPrefs.DeleteKey("Toshimi_5");
        PlayerPrefs.DeleteKey("Fujio_5");
        PlayerPrefs.DeleteKey("Yasuo_5");
        PlayerPrefs.DeleteKey("Rena_6");
        PlayerPrefs.DeleteKey("Mio_6");
        PlayerPrefs.DeleteKey("Rimi_6");
        PlayerPrefs.DeleteKey("Toshimi_6");
        PlayerPrefs.DeleteKey("Fujio_6");
        PlayerPrefs.DeleteKey("Yasuo_6");

        PlayerPrefs.DeleteKey("SPR_1");

        PlayerPrefs.DeleteKey("SPEnemy_1");
        PlayerPrefs.DeleteKey("SPEnemy_2");
        PlayerPrefs.DeleteKey("SPEnemy_3");
        // The unlock and the deletions are written out together.
        PlayerPrefs.Save();

        // Zeroed after Save, so both the saved state and the static counts are clean before
        // GameScene2 loads.
        RouletteController.Rena_RouletteCount = 0;
        RouletteController.Mio_RouletteCount = 0;
        RouletteController.Rimi_RouletteCount = 0;
        RouletteController.Toshimi_RouletteCount = 0;
        RouletteController.Fujio_RouletteCount = 0;
        RouletteController.Yasuo_RouletteCount = 0;

        SceneManager.LoadScene("GameScene2");
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }


}
