/*
 * Shows the character won on the spin whose result RouletteControllerSP3.RouletteResultSP3 holds,
 * and stores the win as a PlayerPrefs unlock. Start runs once per load: it raises that character's
 * static count in RouletteController, then hides all six portrait objects. Update then repeats
 * every frame. It writes and saves the key made of the character name and the count, such as
 * "Rimi_2", shows the matching sprite and portrait, and loads Scene_Score on a left click. A
 * result of 6 gets a raised count, handled at its branches.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RouletteController23 : MonoBehaviour
{
    /// <summary>
    /// Assign in the Inspector; Update overwrites its sprite each frame with sprite1 to sprite6 and
    /// does not check for null.
    /// </summary>
    public SpriteRenderer spriteRenderer; // SpriteRendererコンポーネント
    /// <summary>
    /// Results 1 to 6 select sprite1 to sprite6 in order; any other result leaves the sprite
    /// unchanged.
    /// </summary>
    public Sprite sprite1; // 表示したいスプライト
    public Sprite sprite2; // 表示したいスプライト
    public Sprite sprite3; // 表示したいスプライト
    public Sprite sprite4; // 表示したいスプライト
    public Sprite sprite5; // 表示したいスプライト
    public Sprite sprite6; // 表示したいスプライト

    /// <summary>
    /// Start deactivates all six portraits and Update reactivates only the one for this result;
    /// each must be assigned, as Start uses every one without a null check.
    /// </summary>
    public GameObject Rena_P1;//レナP1
    public GameObject Mio_P1;//ミオP1
    public GameObject Rimi_P1;//リミP1
    public GameObject Toshimi_P1;//トシミP1
    public GameObject Fujio_P1;//フジオP1
    public GameObject Yasuo_P1;//やすおP1

    /// <summary>
    /// Start is called once before the first Update, so the count checked there already includes
    /// this spin.
    /// </summary>
    void Start()
    {
        //今まで獲得したキャラを取得
        var Rena_1 = PlayerPrefs.GetInt("Rena_1");
        // GetInt gives 0 for a missing key, so a level not yet won reads as 0; a won level reads 1
        // after Update saves it.
        var Mio_1 = PlayerPrefs.GetInt("Mio_1");
        var Rimi_1 = PlayerPrefs.GetInt("Rimi_1");
        var Toshimi_1 = PlayerPrefs.GetInt("Toshimi_1");
        var Fujio_1 = PlayerPrefs.GetInt("Fujio_1");
        var Yasuo_1 = PlayerPrefs.GetInt("Yasuo_1");
        var Rena_2 = PlayerPrefs.GetInt("Rena_2");
        var Mio_2 = PlayerPrefs.GetInt("Mio_2");
        var Rimi_2 = PlayerPrefs.GetInt("Rimi_2");
        var Toshimi_2 = PlayerPrefs.GetInt("Toshimi_2");
        var Fujio_2 = PlayerPrefs.GetInt("Fujio_2");
        var Yasuo_2 = PlayerPrefs.GetInt("Yasuo_2");
        var Rena_3 = PlayerPrefs.GetInt("Rena_3");
        var Mio_3 = PlayerPrefs.GetInt("Mio_3");
        var Rimi_3 = PlayerPrefs.GetInt("Rimi_3");
        var Toshimi_3 = PlayerPrefs.GetInt("Toshimi_3");
        var Fujio_3 = PlayerPrefs.GetInt("Fujio_3");
        var Yasuo_3 = PlayerPrefs.GetInt("Yasuo_3");
        var Rena_4 = PlayerPrefs.GetInt("Rena_4");
        var Mio_4 = PlayerPrefs.GetInt("Mio_4");
        var Rimi_4 = PlayerPrefs.GetInt("Rimi_4");
        var Toshimi_4 = PlayerPrefs.GetInt("Toshimi_4");
        var Fujio_4 = PlayerPrefs.GetInt("Fujio_4");
        var Yasuo_4 = PlayerPrefs.GetInt("Yasuo_4");
        var Rena_5 = PlayerPrefs.GetInt("Rena_5");
        var Mio_5 = PlayerPrefs.GetInt("Mio_5");
        var Rimi_5 = PlayerPrefs.GetInt("Rimi_5");
        var Toshimi_5 = PlayerPrefs.GetInt("Toshimi_5");
        var Fujio_5 = PlayerPrefs.GetInt("Fujio_5");
        var Yasuo_5 = PlayerPrefs.GetInt("Yasuo_5");
        var Rena_6 = PlayerPrefs.GetInt("Rena_6");
        var Mio_6 = PlayerPrefs.GetInt("Mio_6");
        var Rimi_6 = PlayerPrefs.GetInt("Rimi_6");
        var Toshimi_6 = PlayerPrefs.GetInt("Toshimi_6");
        var Fujio_6 = PlayerPrefs.GetInt("Fujio_6");
        var Yasuo_6 = PlayerPrefs.GetInt("Yasuo_6");

        //この回出たキャラ
        if (RouletteControllerSP3.RouletteResultSP3 == 1)//レナだった時
        {
            //獲得した回数を加算する
            RouletteController.Rena_RouletteCount += 1;
        }
        // These are separate ifs, but the single result value lets at most one match; a value
        // outside 1 to 6 raises no count.
        if (RouletteControllerSP3.RouletteResultSP3 == 2)//ミオだった時
        {
            // Example: Mio at 0 on entry becomes 1, and Update saves "Mio_1".
            RouletteController.Mio_RouletteCount += 1;
        }
        if (RouletteControllerSP3.RouletteResultSP3 == 3)//リミだった時
        {
            RouletteController.Rimi_RouletteCount += 1;
        }
        if (RouletteControllerSP3.RouletteResultSP3 == 4)//トシミだった時
        {
            RouletteController.Toshimi_RouletteCount += 1;
        }
        if (RouletteControllerSP3.RouletteResultSP3 == 5)//フジオだった時
        {
            // Fujio here counts up by exactly one, so a count of 0 becomes 1 and Update writes
            // only "Fujio_1".
            RouletteController.Fujio_RouletteCount += 1;
        }
        if (RouletteControllerSP3.RouletteResultSP3 == 6)//やすおだった時
        {
            // A Yasuo result raises the count to 4 at the least. A lower count jumps to 4, and a
            // count of 4 or more goes up by 1 as usual.
            RouletteController.Yasuo_RouletteCount = System.Math.Max(RouletteController.Yasuo_RouletteCount + 1, 4);//獲得した回数を4以上に設定
        }

        // Turning every portrait off before the first frame leaves visible only the one that
        // Update turns on.
        Rena_P1.SetActive(false);
        Mio_P1.SetActive(false);
        Rimi_P1.SetActive(false);
        Toshimi_P1.SetActive(false);
        Fujio_P1.SetActive(false);
        Yasuo_P1.SetActive(false);
    }

    /// <summary>
    /// Runs each frame, so the matched SetInt and Save run again on every frame the screen is up;
    /// rewriting 1 over 1 keeps the stored value. The outer chain is else-if by result, while the
    /// count checks inside a branch are independent ifs.
    /// </summary>
    void Update()
    {
        //RouletteResultが1,2,3,4,5,6の時にそれぞれRena,Mio,Rimi,Toshimi,Fujio,Yasuoスプライトを表示する
        if (RouletteControllerSP3.RouletteResultSP3 == 1)//レナだった時
        {            
            // Count n saves "Rena_n"; a count of 7 or more skips all six checks, yet the sprite,
            // portrait and click step still run.
            if (RouletteController.Rena_RouletteCount == 1)//1回レナが出たことを記録する
            {
                PlayerPrefs.SetInt("Rena_1", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Rena_RouletteCount == 2)//2回目
            {
                PlayerPrefs.SetInt("Rena_2", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Rena_RouletteCount == 3)//3回目
            {
                PlayerPrefs.SetInt("Rena_3", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Rena_RouletteCount == 4)//4回目
            {
                PlayerPrefs.SetInt("Rena_4", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Rena_RouletteCount == 5)//5回目
            {
                PlayerPrefs.SetInt("Rena_5", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Rena_RouletteCount == 6)//6回目
            {
                PlayerPrefs.SetInt("Rena_6", 1);
                PlayerPrefs.Save();
            }
            // Saving comes before the display and the click check, so the unlock is stored even
            // when the click falls on the first frame.
            spriteRenderer.sprite = sprite1; // スプライトを表示
            Rena_P1.SetActive(true);//必ず表示する用
            
            //クリックして次へ
            if (Input.GetMouseButtonDown(0))
            {
                // True only on the frame the left button goes down, so a held button does not
                // reload the scene each frame.
                SceneManager.LoadScene("Scene_Score");
            }
        }

        else if (RouletteControllerSP3.RouletteResultSP3 == 2)//ミオだった時
        {
            // Same rule as the result-1 branch: count n saves "Mio_n", and higher counts save
            // nothing.
            if (RouletteController.Mio_RouletteCount == 1)//1回ミオが出たことを記録する
            {
                PlayerPrefs.SetInt("Mio_1", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Mio_RouletteCount == 2)//2回目
            {
                PlayerPrefs.SetInt("Mio_2", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Mio_RouletteCount == 3)//3回目
            {
                PlayerPrefs.SetInt("Mio_3", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Mio_RouletteCount == 4)//4回目
            {
                PlayerPrefs.SetInt("Mio_4", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Mio_RouletteCount == 5)//5回目
            {
                PlayerPrefs.SetInt("Mio_5", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Mio_RouletteCount == 6)//6回目
            {
                // Example: Mio at 5 on entry becomes 6, and this check saves "Mio_6".
                PlayerPrefs.SetInt("Mio_6", 1);
                PlayerPrefs.Save();
            }
            spriteRenderer.sprite = sprite2; // スプライトを表示
            // Calling SetActive(true) each frame on an already active object has no further
            // effect.
            Mio_P1.SetActive(true);

            //クリックして次へ
            if (Input.GetMouseButtonDown(0))
            {
                SceneManager.LoadScene("Scene_Score");
            }
        }

        else if (RouletteControllerSP3.RouletteResultSP3 == 3)//リミだった時
        {
            // Each match saves straight away, so the unlock is kept even if the app closes before
            // the click.
            if (RouletteController.Rimi_RouletteCount == 1)//1回リミが出たことを記録する
            {
                PlayerPrefs.SetInt("Rimi_1", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Rimi_RouletteCount == 2)//2回目
            {
                PlayerPrefs.SetInt("Rimi_2", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Rimi_RouletteCount == 3)//3回目
            {
                PlayerPrefs.SetInt("Rimi_3", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Rimi_RouletteCount == 4)//4回目
            {
                PlayerPrefs.SetInt("Rimi_4", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Rimi_RouletteCount == 5)//5回目
            {
                PlayerPrefs.SetInt("Rimi_5", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Rimi_RouletteCount == 6)//6回目
            {
                PlayerPrefs.SetInt("Rimi_6", 1);
                PlayerPrefs.Save();
            }
            spriteRenderer.sprite = sprite3; // スプライトを表示
            Rimi_P1.SetActive(true);

            //クリックして次へ
            if (Input.GetMouseButtonDown(0))
            {
                // Loads Scene_Score by name; the scene must be in the build for the load to
                // succeed.
                SceneManager.LoadScene("Scene_Score");
            }
        }
        else if (RouletteControllerSP3.RouletteResultSP3 == 4)//トシミだった時
        {
            // Example: Toshimi at 3 on entry becomes 4 in Start, so only the check for 4 matches
            // and "Toshimi_4" is saved.
            if (RouletteController.Toshimi_RouletteCount == 1)//1回トシミが出たことを記録する
            {
                PlayerPrefs.SetInt("Toshimi_1", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Toshimi_RouletteCount == 2)//2回目
            {
                PlayerPrefs.SetInt("Toshimi_2", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Toshimi_RouletteCount == 3)//3回目
            {
                PlayerPrefs.SetInt("Toshimi_3", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Toshimi_RouletteCount == 4)//4回目
            {
                PlayerPrefs.SetInt("Toshimi_4", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Toshimi_RouletteCount == 5)//5回目
            {
                PlayerPrefs.SetInt("Toshimi_5", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Toshimi_RouletteCount == 6)//6回目
            {
                PlayerPrefs.SetInt("Toshimi_6", 1);
                PlayerPrefs.Save();
            }
            // The sprite and portrait are set every frame, not once, so they are restored even if
            // something else changes them while this screen is shown.
            spriteRenderer.sprite = sprite4; // スプライトを表示
            Toshimi_P1.SetActive(true);

            //クリックして次へ
            if (Input.GetMouseButtonDown(0))
            {
                SceneManager.LoadScene("Scene_Score");
            }
        }
        else if (RouletteControllerSP3.RouletteResultSP3 == 5)//フジオだった時
        {
            // Unlike result 6, Fujio gets one key per visit: count 2 saves only "Fujio_2", with no
            // earlier keys filled in.
            if (RouletteController.Fujio_RouletteCount == 1)//1回フジオが出たことを記録する
            {
                PlayerPrefs.SetInt("Fujio_1", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Fujio_RouletteCount == 2)//2回目
            {
                PlayerPrefs.SetInt("Fujio_2", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Fujio_RouletteCount == 3)//3回目
            {
                PlayerPrefs.SetInt("Fujio_3", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Fujio_RouletteCount == 4)//4回目
            {
                PlayerPrefs.SetInt("Fujio_4", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Fujio_RouletteCount == 5)//5回目
            {
                PlayerPrefs.SetInt("Fujio_5", 1);
                PlayerPrefs.Save();
            }
            if (RouletteController.Fujio_RouletteCount == 6)//6回目
            {
                PlayerPrefs.SetInt("Fujio_6", 1);
                PlayerPrefs.Save();
            }
            spriteRenderer.sprite = sprite5; // スプライトを表示
            Fujio_P1.SetActive(true);

            //クリックして次へ
            if (Input.GetMouseButtonDown(0))
            {
                // Each branch ends in this same click step, whatever the count was.
                SceneManager.LoadScene("Scene_Score");
            }
        }
        else if (RouletteControllerSP3.RouletteResultSP3 == 6)//やすおだった時
        {
            // Start has already raised the count to 4 or more. Counts of 1 to 3 are raised to 4 and
            // then also match the block for 4 in the same frame, so keys 1 to 4 end up set.
            if (RouletteController.Yasuo_RouletteCount == 1)//1回やすおが出たことを記録する
            {
                PlayerPrefs.SetInt("Yasuo_1", 1);
                PlayerPrefs.SetInt("Yasuo_2", 1);
                PlayerPrefs.SetInt("Yasuo_3", 1);
                PlayerPrefs.SetInt("Yasuo_4", 1);
                PlayerPrefs.Save();
                RouletteController.Yasuo_RouletteCount = 4;//4回出たことにする
            }
            if (RouletteController.Yasuo_RouletteCount == 2)//2回目
            {
                PlayerPrefs.SetInt("Yasuo_1", 1);
                PlayerPrefs.SetInt("Yasuo_2", 1);
                PlayerPrefs.SetInt("Yasuo_3", 1);
                PlayerPrefs.SetInt("Yasuo_4", 1);
                PlayerPrefs.Save();
                RouletteController.Yasuo_RouletteCount = 4;
            }
            if (RouletteController.Yasuo_RouletteCount == 3)//3回目
            {
                PlayerPrefs.SetInt("Yasuo_1", 1);
                PlayerPrefs.SetInt("Yasuo_2", 1);
                PlayerPrefs.SetInt("Yasuo_3", 1);
                PlayerPrefs.SetInt("Yasuo_4", 1);
                PlayerPrefs.Save();
                RouletteController.Yasuo_RouletteCount = 4;
            }
            if (RouletteController.Yasuo_RouletteCount == 4)//4回目
            {
                PlayerPrefs.SetInt("Yasuo_1", 1);
                PlayerPrefs.SetInt("Yasuo_2", 1);
                PlayerPrefs.SetInt("Yasuo_3", 1);
                PlayerPrefs.SetInt("Yasuo_4", 1);
                PlayerPrefs.Save();
                RouletteController.Yasuo_RouletteCount = 4;
            }
            // Yasuo_5 and Yasuo_6 are reached when Start raised a count of 4 or 5 by one.
            if (RouletteController.Yasuo_RouletteCount == 5)//5回目
            {
                PlayerPrefs.SetInt("Yasuo_5", 1);
                PlayerPrefs.Save();
            }
            // Example: Yasuo at 5 on entry becomes 6 in Start, the larger of 6 and 4, so this
            // check saves "Yasuo_6".
            if (RouletteController.Yasuo_RouletteCount == 6)//6回目
            {
                PlayerPrefs.SetInt("Yasuo_6", 1);
                PlayerPrefs.Save();
            }
            // A result outside 1 to 6 reaches no branch: no sprite is set, no portrait is shown,
            // and this component never loads Scene_Score.
            spriteRenderer.sprite = sprite6; // スプライトを表示
            // After Yasuo_6, a count of 7 or more matches no check above, and only the display and
            // click steps run.
            Yasuo_P1.SetActive(true);

            //クリックして次へ
            if (Input.GetMouseButtonDown(0))
            {
                SceneManager.LoadScene("Scene_Score");
            }
        }
    }
}
