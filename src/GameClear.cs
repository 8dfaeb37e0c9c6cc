/*
 * Zeroes the six static roulette counts when its scene starts and returns to GameScene2 on a
 * click, leaving every PlayerPrefs key as it was.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameClear : MonoBehaviour
{


    public void OnClick()//ボタンをクリックすると
    {
        SceneManager.LoadScene("GameScene2");

    }

    void Start()
    {
        RouletteController.Rena_RouletteCount = 0;
        RouletteController.Mio_RouletteCount = 0;
        RouletteController.Rimi_RouletteCount = 0;
        RouletteController.Toshimi_RouletteCount = 0;
        RouletteController.Fujio_RouletteCount = 0;
        RouletteController.Yasuo_RouletteCount = 0;
    }

    // Update is called once per frame
    void Update()
    {
    }


}
