/*
 * Zeroes six static roulette counters on RouletteController and then quits the application when
 * OnClick runs.
 */
using UnityEngine;

public class GameClose : MonoBehaviour
{

    public void OnClick()
    {
        RouletteController.Rena_RouletteCount = 0;
        RouletteController.Mio_RouletteCount = 0;
        RouletteController.Rimi_RouletteCount = 0;
        RouletteController.Toshimi_RouletteCount = 0;
        RouletteController.Fujio_RouletteCount = 0;
        RouletteController.Yasuo_RouletteCount = 0;
        // Application.Quit is ignored in the Unity editor, so play continues there with counters
        // already zeroed.
        Application.Quit();


    }
    private void Start()
    {
    }

    // Update is called once per frame
    private void Update()
    {
    }
}
