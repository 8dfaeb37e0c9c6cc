/*
 * Shows the result of a roulette draw held in the static RouletteController.RouletteResult, where
 * 1 to 6 each pick one character. Start adds one to that character's static draw count on
 * RouletteController, then hides all six character objects. On every frame, Update sets and saves
 * the PlayerPrefs flag whose suffix equals the new count, shows the matching sprite and character
 * object, and loads Scene_Score on a left click. Start runs before the first Update, so the flag
 * written is always the one for the count after this draw.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RouletteController2 : MonoBehaviour
{
    /// <summary>
    /// The one renderer whose sprite Update sets on every frame to the sprite for the current
    /// result.
    /// </summary>
    public SpriteRenderer spriteRenderer;

    /// <summary>
    /// sprite1 to sprite6 go with results 1 to 6 in order, as the Update branches pair them: Rena,
    /// Mio, Rimi, Toshimi, Fujio, Yasuo.
    /// </summary>
    public Sprite sprite1;
    public Sprite sprite2;
    public Sprite sprite3;
    public Sprite sprite4;
    public Sprite sprite5;
    public Sprite sprite6;
    /// <summary>
    /// Each of these six objects is set inactive in Start, and Update sets the one for the current
    /// result active, in the same order as the sprites.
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


        // Counts are static fields on RouletteController, so they survive scene loads within a
        // session. This class does not save them: at launch, Game_Top takes them back from the
        // saved flags. Example: a count of 0 becomes 1 on the first Rena draw, and the next
        // Update unlocks Rena_1.
        if (RouletteController.RouletteResult == 1)
        {
            RouletteController.Rena_RouletteCount++;
        }
        
        // These are separate ifs rather than else-if, but at most one can match because the result
        // is a single value. A result outside 1 to 6 changes no count. Each load of this scene
        // adds exactly one, so loading the scene again with the same result counts a second draw.
        if (RouletteController.RouletteResult == 2)
        {
            RouletteController.Mio_RouletteCount++;
        }

        if (RouletteController.RouletteResult == 3)
        {
            RouletteController.Rimi_RouletteCount++;
        }


        if (RouletteController.RouletteResult == 4)
        {
            RouletteController.Toshimi_RouletteCount++;
        }


        if (RouletteController.RouletteResult == 5)
        {
            RouletteController.Fujio_RouletteCount++;
        }

        if (RouletteController.RouletteResult == 6)
        {
            RouletteController.Yasuo_RouletteCount++;
        }

        // Hiding all six here means the one Update turns on is the only one visible. With a result
        // outside 1 to 6, all six stay hidden.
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

        // This runs on every frame while the scene stays loaded, so the flag below is set and
        // saved again each frame, and writing 1 over 1 leaves the stored value as it was. A result
        // outside 1 to 6 matches no branch, so this script shows nothing, saves nothing and reacts
        // to no click.
        if (RouletteController.RouletteResult == 1)
        {


                // Only the block equal to the count runs. For example, a count of 2 becomes 3 in
                // Start, so here Rena_3 is set to 1 and saved, while Rena_1 and Rena_2 are not
                // written and keep whatever earlier draws stored.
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
                // A count of 7 or more, from a seventh draw or later, matches none of the six
                // blocks, so no flag is written. The sprite and object are still shown.
                if (RouletteController.Rena_RouletteCount == 6)
                {
                    PlayerPrefs.SetInt("Rena_6", 1);
                    PlayerPrefs.Save();
                }

                // Shows Rena's sprite and object. Start hid all six objects, so this is the only
                // character active.
                spriteRenderer.sprite = sprite1;
                Rena_P1.SetActive(true);

                // GetMouseButtonDown(0) is true only on the frame the left button goes down, so
                // holding the button loads the scene once. This frame's flag was already saved
                // above, so even a click on the first frame keeps the unlock.
                if (Input.GetMouseButtonDown(0))
                {
                    SceneManager.LoadScene("Scene_Score");
                }

            
        }

        else if (RouletteController.RouletteResult == 2)
        {
                // Follows the same steps as the Rena branch, using Mio's count and the Mio_1 to
                // Mio_6 flags.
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
            // Mio pairs with sprite2. A Mio count above 6 skips every flag block but still reaches
            // this display.
            spriteRenderer.sprite = sprite2;
            Mio_P1.SetActive(true);

            if (Input.GetMouseButtonDown(0))
            {
                SceneManager.LoadScene("Scene_Score");
            }
        }

        else if (RouletteController.RouletteResult == 3)
        {
                // Rimi branch: the same steps with Rimi's count, flags and sprite3.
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

        else if (RouletteController.RouletteResult == 4)
        {
                // Toshimi branch: the same steps with Toshimi's count, flags and sprite4. Here
                // each draw moves the count by exactly one, unlike the Toshimi handling in
                // RouletteController21.
                if (RouletteController.Toshimi_RouletteCount == 1)
                {
                    PlayerPrefs.SetInt("Toshimi_1", 1);
                    PlayerPrefs.Save();
                }

                  if (RouletteController.Toshimi_RouletteCount == 2)
                {
                    PlayerPrefs.SetInt("Toshimi_2", 1);
                    PlayerPrefs.Save();
                }

                  if (RouletteController.Toshimi_RouletteCount == 3)
                {
                    PlayerPrefs.SetInt("Toshimi_3", 1);
                    PlayerPrefs.Save();
                }

                 if (RouletteController.Toshimi_RouletteCount == 4)
                {
                    PlayerPrefs.SetInt("Toshimi_4", 1);
                    PlayerPrefs.Save();
                }

                 if (RouletteController.Toshimi_RouletteCount == 5)
                {
                    PlayerPrefs.SetInt("Toshimi_5", 1);
                    PlayerPrefs.Save();
                }
                if (RouletteController.Toshimi_RouletteCount == 6)
                {
                    PlayerPrefs.SetInt("Toshimi_6", 1);
                    PlayerPrefs.Save();
                }

            spriteRenderer.sprite = sprite4;
            Toshimi_P1.SetActive(true);

            if (Input.GetMouseButtonDown(0))
            {
                SceneManager.LoadScene("Scene_Score");
            }
        }

        else if (RouletteController.RouletteResult == 5)
        {
                       // Fujio branch: the same steps with Fujio's count, flags and sprite5.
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

        else if (RouletteController.RouletteResult == 6)
        {
                   // Yasuo branch, the last one, follows the same rule with sprite6. No else
                   // follows it, so any other result falls through with nothing done.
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

            // Every branch ends with the same click check, so the scene changes only on a click
            // inside a matching branch.
            if (Input.GetMouseButtonDown(0))
            {
                SceneManager.LoadScene("Scene_Score");
            }
        }      






    }
}
