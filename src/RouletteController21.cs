/*
 * Does what RouletteController2 does, but for the result in
 * RouletteControllerSP1.RouletteResultSP1, while adding to the same static counts on
 * RouletteController. Draws from both roulettes therefore advance one shared progress per
 * character. Start adds to the drawn character's count and hides the six character objects. Update
 * then sets and saves the PlayerPrefs flag for that count, shows the matching sprite and object,
 * and loads Scene_Score on a left click. Toshimi, result 4, is handled apart: Start lifts the
 * count to at least 4, and Update unlocks stages 1 to 4 together.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RouletteController21 : MonoBehaviour
{
    /// <summary>
    /// Update sets this renderer's sprite on every frame to the sprite for RouletteResultSP1.
    /// </summary>
    public SpriteRenderer spriteRenderer;

    /// <summary>
    /// sprite1 to sprite6 go with results 1 to 6 in order: Rena, Mio, Rimi, Toshimi, Fujio, Yasuo.
    /// </summary>
    public Sprite sprite1;
    public Sprite sprite2;
    public Sprite sprite3;
    public Sprite sprite4;
    public Sprite sprite5;
    public Sprite sprite6;
    /// <summary>
    /// These are hidden in Start, and Update activates only the one matching RouletteResultSP1.
    /// </summary>
    public GameObject Rena_P1;
    public GameObject Mio_P1;
    public GameObject Rimi_P1;
    public GameObject Toshimi_P1;
    public GameObject Fujio_P1;
    public GameObject Yasuo_P1;

    // Start is called before the first frame update
    void Start()
    {

                PlayerPrefs.GetInt("Rena_1");
        PlayerPrefs.GetInt("Mio_1");
        PlayerPrefs.GetInt("Rimi_1");
        PlayerPrefs.GetInt("Toshimi_1");
        PlayerPrefs.GetInt("Fujio_1");
        PlayerPrefs.GetInt("Yasuo_1"); 
        
        PlayerPrefs.GetInt("Rena_2");
        PlayerPrefs.GetInt("Mio_2");
        PlayerPrefs.GetInt("Rimi_2");
        PlayerPrefs.GetInt("Toshimi_2");
        PlayerPrefs.GetInt("Fujio_2");
        PlayerPrefs.GetInt("Yasuo_2");  
        
        PlayerPrefs.GetInt("Rena_3");
        PlayerPrefs.GetInt("Mio_3");
        PlayerPrefs.GetInt("Rimi_3");
        PlayerPrefs.GetInt("Toshimi_3");
        PlayerPrefs.GetInt("Fujio_3");
        PlayerPrefs.GetInt("Yasuo_3");

        PlayerPrefs.GetInt("Rena_4");
        PlayerPrefs.GetInt("Mio_4");
        PlayerPrefs.GetInt("Rimi_4");
        PlayerPrefs.GetInt("Toshimi_4");
        PlayerPrefs.GetInt("Fujio_4");
        PlayerPrefs.GetInt("Yasuo_4");
        
        PlayerPrefs.GetInt("Rena_5");
        PlayerPrefs.GetInt("Mio_5");
        PlayerPrefs.GetInt("Rimi_5");
        PlayerPrefs.GetInt("Toshimi_5");
        PlayerPrefs.GetInt("Fujio_5");
        PlayerPrefs.GetInt("Yasuo_5");          
        
        PlayerPrefs.GetInt("Rena_6");
        PlayerPrefs.GetInt("Mio_6");
        PlayerPrefs.GetInt("Rimi_6");
        PlayerPrefs.GetInt("Toshimi_6");
        PlayerPrefs.GetInt("Fujio_6");
        PlayerPrefs.GetInt("Yasuo_6");

        // The counts live on RouletteController, not on RouletteControllerSP1, so a Rena draw here
        // and one in the other roulette scene add to the same number. For example, a Rena count of
        // 1 from an earlier draw becomes 2, and Update then sets Rena_2.
        if (RouletteControllerSP1.RouletteResultSP1 == 1)
        {
            RouletteController.Rena_RouletteCount++;
        }
        
        if (RouletteControllerSP1.RouletteResultSP1 == 2)
        {
            RouletteController.Mio_RouletteCount++;
        }

        if (RouletteControllerSP1.RouletteResultSP1 == 3)
        {
            RouletteController.Rimi_RouletteCount++;
        }


        if (RouletteControllerSP1.RouletteResultSP1 == 4)
        {
            // A draw from this roulette raises Toshimi's count to 4 at the least: a lower count
            // jumps to 4, and a count of 4 or more goes up by one as the others do.
            RouletteController.Toshimi_RouletteCount = System.Math.Max(RouletteController.Toshimi_RouletteCount + 1, 4);
        }


        // Results 5 and 6 go back to the plain one-step rule. A result outside 1 to 6 leaves every
        // count unchanged.
        if (RouletteControllerSP1.RouletteResultSP1 == 5)
        {
            RouletteController.Fujio_RouletteCount++;
        }

        if (RouletteControllerSP1.RouletteResultSP1 == 6)
        {
            RouletteController.Yasuo_RouletteCount++;
        }

        // All six are hidden before Update turns on the drawn one. With no result from 1 to 6,
        // none is ever shown.
        Rena_P1.SetActive(false);
        Mio_P1.SetActive(false);
        Rimi_P1.SetActive(false);
        Toshimi_P1.SetActive(false);
        Fujio_P1.SetActive(false);
        Yasuo_P1.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

        // This runs on every frame while the scene is open, so the matching flag is set to 1 and
        // saved again each frame. This branch and every other branch except Toshimi's write one
        // flag, the one whose suffix equals the count.
        if (RouletteControllerSP1.RouletteResultSP1 == 1)
        {


                // For example, a count of 5 becomes 6 in Start, so only Rena_6 is written here. A
                // count past 6 writes nothing.
                if (RouletteController.Rena_RouletteCount == 1)
                {
                    PlayerPrefs.SetInt("Rena_1", 1);
                    PlayerPrefs.Save();
                }

                  if (RouletteController.Rena_RouletteCount == 2)
                {
                    PlayerPrefs.SetInt("Rena_2", 1);
                    PlayerPrefs.Save();
                }

                  if (RouletteController.Rena_RouletteCount == 3)
                {
                    PlayerPrefs.SetInt("Rena_3", 1);
                    PlayerPrefs.Save();
                }

                 if (RouletteController.Rena_RouletteCount == 4)
                {
                    PlayerPrefs.SetInt("Rena_4", 1);
                    PlayerPrefs.Save();
                }

                 if (RouletteController.Rena_RouletteCount == 5)
                {
                    PlayerPrefs.SetInt("Rena_5", 1);
                    PlayerPrefs.Save();
                }
                if (RouletteController.Rena_RouletteCount == 6)
                {
                    PlayerPrefs.SetInt("Rena_6", 1);
                    PlayerPrefs.Save();
                }

                spriteRenderer.sprite = sprite1;
                Rena_P1.SetActive(true);

                // This is true only on the frame the left button goes down. This frame's flag is
                // already saved by then, so leaving at once keeps the unlock.
                if (Input.GetMouseButtonDown(0))
                {
                    SceneManager.LoadScene("Scene_Score");
                }

            
        }

        else if (RouletteControllerSP1.RouletteResultSP1 == 2)
        {
                // Mio branch: the same one-flag rule with Mio's count and sprite2.
                if (RouletteController.Mio_RouletteCount == 1)
                {
                    PlayerPrefs.SetInt("Mio_1", 1);
                    PlayerPrefs.Save();
                }

                  if (RouletteController.Mio_RouletteCount == 2)
                {
                    PlayerPrefs.SetInt("Mio_2", 1);
                    PlayerPrefs.Save();
                }

                  if (RouletteController.Mio_RouletteCount == 3)
                {
                    PlayerPrefs.SetInt("Mio_3", 1);
                    PlayerPrefs.Save();
                }

                 if (RouletteController.Mio_RouletteCount == 4)
                {
                    PlayerPrefs.SetInt("Mio_4", 1);
                    PlayerPrefs.Save();
                }

                 if (RouletteController.Mio_RouletteCount == 5)
                {
                    PlayerPrefs.SetInt("Mio_5", 1);
                    PlayerPrefs.Save();
                }
                if (RouletteController.Mio_RouletteCount == 6)
                {
                    PlayerPrefs.SetInt("Mio_6", 1);
                    PlayerPrefs.Save();
                }
            spriteRenderer.sprite = sprite2;
            Mio_P1.SetActive(true);

            if (Input.GetMouseButtonDown(0))
            {
                SceneManager.LoadScene("Scene_Score");
            }
        }

        else if (RouletteControllerSP1.RouletteResultSP1 == 3)
        {
                // Rimi branch: the same one-flag rule with Rimi's count and sprite3.
                if (RouletteController.Rimi_RouletteCount == 1)
                {
                    PlayerPrefs.SetInt("Rimi_1", 1);
                    PlayerPrefs.Save();
                }

                  if (RouletteController.Rimi_RouletteCount == 2)
                {
                    PlayerPrefs.SetInt("Rimi_2", 1);
                    PlayerPrefs.Save();
                }

                  if (RouletteController.Rimi_RouletteCount == 3)
                {
                    PlayerPrefs.SetInt("Rimi_3", 1);
                    PlayerPrefs.Save();
                }

                 if (RouletteController.Rimi_RouletteCount == 4)
                {
                    PlayerPrefs.SetInt("Rimi_4", 1);
                    PlayerPrefs.Save();
                }

                 if (RouletteController.Rimi_RouletteCount == 5)
                {
                    PlayerPrefs.SetInt("Rimi_5", 1);
                    PlayerPrefs.Save();
                }
                if (RouletteController.Rimi_RouletteCount == 6)
                {
                    PlayerPrefs.SetInt("Rimi_6", 1);
                    PlayerPrefs.Save();
                }

            spriteRenderer.sprite = sprite3;
            Rimi_P1.SetActive(true);

            if (Input.GetMouseButtonDown(0))
            {
                SceneManager.LoadScene("Scene_Score");
            }
        }

        else if (RouletteControllerSP1.RouletteResultSP1 == 4)
        {
            // Because Start already raised the count to 4 or more, the blocks for 4 to 6 below are
            // the ones that normally run. Counts 1 to 3 reach this code only if something changes
            // the count after Start. Each of these blocks unlocks stages 1 to 4 together rather
            // than a single stage.
            if (RouletteController.Toshimi_RouletteCount == 1)
            {         
                    PlayerPrefs.SetInt("Toshimi_1", 1);
                    PlayerPrefs.SetInt("Toshimi_2", 1);
                    PlayerPrefs.SetInt("Toshimi_3", 1);
                    PlayerPrefs.SetInt("Toshimi_4", 1);
                    PlayerPrefs.Save();

                RouletteController.Toshimi_RouletteCount = 4;
            }

            // These ifs run one after another, not as else-if. Once the block above sets the count
            // to 4, the count-4 block below also runs in the same frame and writes the same four
            // flags again.
            if (RouletteController.Toshimi_RouletteCount == 2)
            {
               PlayerPrefs.SetInt("Toshimi_1", 1);
                    PlayerPrefs.SetInt("Toshimi_2", 1);
                    PlayerPrefs.SetInt("Toshimi_3", 1);
                    PlayerPrefs.SetInt("Toshimi_4", 1);
                    PlayerPrefs.Save();
                
                RouletteController.Toshimi_RouletteCount = 4;
            }

            if (RouletteController.Toshimi_RouletteCount == 3)
            {
               PlayerPrefs.SetInt("Toshimi_1", 1);
                    PlayerPrefs.SetInt("Toshimi_2", 1);
                    PlayerPrefs.SetInt("Toshimi_3", 1);
                    PlayerPrefs.SetInt("Toshimi_4", 1);
                    PlayerPrefs.Save();
                RouletteController.Toshimi_RouletteCount = 4;
            }

            // This is the usual case after Start, for a count that was 3 or less before the draw.
            // All four flags are set together, so the stages passed over by the jump to 4 are
            // unlocked too, and assigning 4 leaves the count as it was. For example, a count of 1
            // before the draw becomes 4, and Toshimi_1 to Toshimi_4 are all saved as 1.
            if (RouletteController.Toshimi_RouletteCount == 4)
            {
                PlayerPrefs.SetInt("Toshimi_1", 1);
                    PlayerPrefs.SetInt("Toshimi_2", 1);
                    PlayerPrefs.SetInt("Toshimi_3", 1);
                    PlayerPrefs.SetInt("Toshimi_4", 1);
                    PlayerPrefs.Save();
                RouletteController.Toshimi_RouletteCount = 4;
            }

                 // Reached when Start raised a count of 4 or 5 by one.
                 if (RouletteController.Toshimi_RouletteCount == 5)
                {
                    PlayerPrefs.SetInt("Toshimi_5", 1);
                    PlayerPrefs.Save();
                }
                // A count of 6 here comes from a count of 5 before the draw. A count of 6 before
                // the draw becomes 7 and matches no block, so nothing is saved. Neither the 5
                // block nor the 6 block writes Toshimi_1 to Toshimi_4, which keep their stored
                // values.
                if (RouletteController.Toshimi_RouletteCount == 6)
                {
                    PlayerPrefs.SetInt("Toshimi_6", 1);
                    PlayerPrefs.Save();
                }

  


            // Toshimi's sprite and object are shown whichever count block ran, even when none did.
            spriteRenderer.sprite = sprite4;
            Toshimi_P1.SetActive(true);

            if (Input.GetMouseButtonDown(0))
            {
                SceneManager.LoadScene("Scene_Score");
            }
        }

        else if (RouletteControllerSP1.RouletteResultSP1 == 5)
        {
                       // Fujio branch: the same one-flag rule with Fujio's count and sprite5.
                       if (RouletteController.Fujio_RouletteCount == 1)
                {
                    PlayerPrefs.SetInt("Fujio_1", 1);
                    PlayerPrefs.Save();
                }

                  if (RouletteController.Fujio_RouletteCount == 2)
                {
                    PlayerPrefs.SetInt("Fujio_2", 1);
                    PlayerPrefs.Save();
                }

                  if (RouletteController.Fujio_RouletteCount == 3)
                {
                    PlayerPrefs.SetInt("Fujio_3", 1);
                    PlayerPrefs.Save();
                }

                 if (RouletteController.Fujio_RouletteCount == 4)
                {
                    PlayerPrefs.SetInt("Fujio_4", 1);
                    PlayerPrefs.Save();
                }

                 if (RouletteController.Fujio_RouletteCount == 5)
                {
                    PlayerPrefs.SetInt("Fujio_5", 1);
                    PlayerPrefs.Save();
                }
                if (RouletteController.Fujio_RouletteCount == 6)
                {
                    PlayerPrefs.SetInt("Fujio_6", 1);
                    PlayerPrefs.Save();
                }

            spriteRenderer.sprite = sprite5;
            Fujio_P1.SetActive(true);

            if (Input.GetMouseButtonDown(0))
            {
                SceneManager.LoadScene("Scene_Score");
            }
        }

        else if (RouletteControllerSP1.RouletteResultSP1 == 6)
        {
                   // Yasuo branch, the last one, uses the same rule with sprite6. No else follows
                   // it, so any other result does nothing.
                   if (RouletteController.Yasuo_RouletteCount == 1)
                {
                    PlayerPrefs.SetInt("Yasuo_1", 1);
                    PlayerPrefs.Save();
                }

                  if (RouletteController.Yasuo_RouletteCount == 2)
                {
                    PlayerPrefs.SetInt("Yasuo_2", 1);
                    PlayerPrefs.Save();
                }

                  if (RouletteController.Yasuo_RouletteCount == 3)
                {
                    PlayerPrefs.SetInt("Yasuo_3", 1);
                    PlayerPrefs.Save();
                }

                 if (RouletteController.Yasuo_RouletteCount == 4)
                {
                    PlayerPrefs.SetInt("Yasuo_4", 1);
                    PlayerPrefs.Save();
                }

                 if (RouletteController.Yasuo_RouletteCount == 5)
                {
                    PlayerPrefs.SetInt("Yasuo_5", 1);
                    PlayerPrefs.Save();
                }
                if (RouletteController.Yasuo_RouletteCount == 6)
                {
                    PlayerPrefs.SetInt("Yasuo_6", 1);
                    PlayerPrefs.Save();
                }

            spriteRenderer.sprite = sprite6;
            Yasuo_P1.SetActive(true);

            // This is the same exit as in every branch: the frame the left button goes down loads
            // Scene_Score, after this frame's flag is already saved.
            if (Input.GetMouseButtonDown(0))
            {
                SceneManager.LoadScene("Scene_Score");
            }
        }      






    }
}
