/*
 * Turns a six-by-six grid of scene objects on or off once, when the scene starts, from PlayerPrefs
 * flags. Each field name doubles as its key: the object in field Rena_3 is shown only when key
 * "Rena_3" holds 1. Start reads all 36 keys into locals that share the fields' names, then sets
 * each object's active state in the same order. Update does nothing, so flag changes made while
 * this scene runs are not shown until it loads again.
 */
using UnityEngine;

public class ScoreController : MonoBehaviour
{
    /// <summary>
    /// Six objects per name, slots 1 to 6; every one must be assigned, since Start calls SetActive
    /// on each and an unassigned one throws there.
    /// </summary>
    public GameObject Rena_1;
    public GameObject Rena_2;
    public GameObject Rena_3;
    public GameObject Rena_4;
    public GameObject Rena_5;
    public GameObject Rena_6;

    /// <summary>
    /// Same six-slot layout; each suffix matches the PlayerPrefs key suffix read in Start.
    /// </summary>
    public GameObject Mio_1;
    public GameObject Mio_2;
    public GameObject Mio_3;
    public GameObject Mio_4;
    public GameObject Mio_5;
    public GameObject Mio_6;

    public GameObject Rimi_1;
    public GameObject Rimi_2;
    public GameObject Rimi_3;
    public GameObject Rimi_4;
    public GameObject Rimi_5;
    public GameObject Rimi_6;

    public GameObject Toshimi_1;
    public GameObject Toshimi_2;
    public GameObject Toshimi_3;
    public GameObject Toshimi_4;
    public GameObject Toshimi_5;
    public GameObject Toshimi_6;

    public GameObject Fujio_1;
    public GameObject Fujio_2;
    public GameObject Fujio_3;
    public GameObject Fujio_4;
    public GameObject Fujio_5;
    public GameObject Fujio_6;


    public GameObject Yasuo_1;
    public GameObject Yasuo_2;
    public GameObject Yasuo_3;
    public GameObject Yasuo_4;
    public GameObject Yasuo_5;
    public GameObject Yasuo_6;

    // Start is called before the first frame update
    void Start()
    {
        // These locals shadow the fields of the same name, so plain Rena_1 below is the stored int
        // and this.Rena_1 is the GameObject.
        int Rena_1 = PlayerPrefs.GetInt("Rena_1");
        int Rena_2 = PlayerPrefs.GetInt("Rena_2");
        // "Rena_3", "Mio_3" and "Rimi_3" are the same keys SP_RouletteController polls to show its
        // three enemies.
        int Rena_3 = PlayerPrefs.GetInt("Rena_3");
        int Rena_4 = PlayerPrefs.GetInt("Rena_4");
        int Rena_5 = PlayerPrefs.GetInt("Rena_5");
        int Rena_6 = PlayerPrefs.GetInt("Rena_6");

        // GetInt gives 0 for a key never set, so with no saved flags every object below ends up
        // hidden.
        int Mio_1 = PlayerPrefs.GetInt("Mio_1");
        int Mio_2 = PlayerPrefs.GetInt("Mio_2");
        int Mio_3 = PlayerPrefs.GetInt("Mio_3");
        int Mio_4 = PlayerPrefs.GetInt("Mio_4");
        int Mio_5 = PlayerPrefs.GetInt("Mio_5");
        int Mio_6 = PlayerPrefs.GetInt("Mio_6");

        int Rimi_1 = PlayerPrefs.GetInt("Rimi_1");
        int Rimi_2 = PlayerPrefs.GetInt("Rimi_2");
        int Rimi_3 = PlayerPrefs.GetInt("Rimi_3");
        int Rimi_4 = PlayerPrefs.GetInt("Rimi_4");
        int Rimi_5 = PlayerPrefs.GetInt("Rimi_5");
        int Rimi_6 = PlayerPrefs.GetInt("Rimi_6");

        // The Toshimi, Fujio and Yasuo keys are separate from the SPEnemy keys that the pick
        // handlers write.
        int Toshimi_1 = PlayerPrefs.GetInt("Toshimi_1");
        int Toshimi_2 = PlayerPrefs.GetInt("Toshimi_2");
        int Toshimi_3 = PlayerPrefs.GetInt("Toshimi_3");
        int Toshimi_4 = PlayerPrefs.GetInt("Toshimi_4");
        int Toshimi_5 = PlayerPrefs.GetInt("Toshimi_5");
        int Toshimi_6 = PlayerPrefs.GetInt("Toshimi_6");

        int Fujio_1 = PlayerPrefs.GetInt("Fujio_1");
        int Fujio_2 = PlayerPrefs.GetInt("Fujio_2");
        int Fujio_3 = PlayerPrefs.GetInt("Fujio_3");
        int Fujio_4 = PlayerPrefs.GetInt("Fujio_4");
        int Fujio_5 = PlayerPrefs.GetInt("Fujio_5");
        int Fujio_6 = PlayerPrefs.GetInt("Fujio_6");

        int Yasuo_1 = PlayerPrefs.GetInt("Yasuo_1");
        int Yasuo_2 = PlayerPrefs.GetInt("Yasuo_2");
        int Yasuo_3 = PlayerPrefs.GetInt("Yasuo_3");
        int Yasuo_4 = PlayerPrefs.GetInt("Yasuo_4");
        int Yasuo_5 = PlayerPrefs.GetInt("Yasuo_5");
        int Yasuo_6 = PlayerPrefs.GetInt("Yasuo_6");

        // Only exactly 1 shows an object; 0, a missing key or any other value such as 2 hides it.
        // Both branches set the state, so the result never depends on how the object was saved in
        // the scene.
        if (Rena_1 == 1)
        {
            this.Rena_1.SetActive(true);
        }
        else
        {
            this.Rena_1.SetActive(false);
        }
        // Example: if Rena_2 holds 1 and Rena_3 holds 0, this shows slot 2 and the next block
        // hides slot 3.
        if (Rena_2 == 1)
        {
            this.Rena_2.SetActive(true);
        }
        else
        {
            this.Rena_2.SetActive(false);
        }
        if (Rena_3 == 1)
        {
            // Shown exactly when SP_RouletteController would show its Rena enemy, since both read
            // "Rena_3".
            this.Rena_3.SetActive(true);
        }
        else
        {
            this.Rena_3.SetActive(false);
        }
        if (Rena_4 == 1)
        {
            this.Rena_4.SetActive(true);
        }
        else
        {
            this.Rena_4.SetActive(false);
        }
        if (Rena_5 == 1)
        {
            this.Rena_5.SetActive(true);
        }
        else
        {
            this.Rena_5.SetActive(false);
        }
        // Groups run Rena, Mio, Rimi, Toshimi, Fujio, Yasuo, each in slot order 1 to 6; an
        // exception part way leaves every later object in its saved state.
        if (Rena_6 == 1)
        {
            this.Rena_6.SetActive(true);
        }
        else
        {
            this.Rena_6.SetActive(false);
        }

        ////////////////////////////////////////

        if (Mio_1 == 1)
        {
            // Slots in one group are independent: any number from none to all six can be shown at
            // once.
            this.Mio_1.SetActive(true);
        }
        else
        {
            this.Mio_1.SetActive(false);
        }
        if (Mio_2 == 1)
        {
            this.Mio_2.SetActive(true);
        }
        else
        {
            this.Mio_2.SetActive(false);
        }
        if (Mio_3 == 1)
        {
            this.Mio_3.SetActive(true);
        }
        else
        {
            this.Mio_3.SetActive(false);
        }
        if (Mio_4 == 1)
        {
            this.Mio_4.SetActive(true);
        }
        else
        {
            this.Mio_4.SetActive(false);
        }
        if (Mio_5 == 1)
        {
            this.Mio_5.SetActive(true);
        }
        else
        {
            this.Mio_5.SetActive(false);
        }
        if (Mio_6 == 1)
        {
            this.Mio_6.SetActive(true);
        }
        else
        {
            this.Mio_6.SetActive(false);
        }

        ////////////////////////////////////////

        if (Rimi_1 == 1)
        {
            this.Rimi_1.SetActive(true);
        }
        else
        {
            this.Rimi_1.SetActive(false);
        }
        if (Rimi_2 == 1)
        {
            this.Rimi_2.SetActive(true);
        }
        else
        {
            this.Rimi_2.SetActive(false);
        }
        if (Rimi_3 == 1)
        {
            this.Rimi_3.SetActive(true);
        }
        else
        {
            this.Rimi_3.SetActive(false);
        }
        if (Rimi_4 == 1)
        {
            this.Rimi_4.SetActive(true);
        }
        else
        {
            this.Rimi_4.SetActive(false);
        }
        if (Rimi_5 == 1)
        {
            this.Rimi_5.SetActive(true);
        }
        else
        {
            this.Rimi_5.SetActive(false);
        }
        if (Rimi_6 == 1)
        {
            this.Rimi_6.SetActive(true);
        }
        else
        {
            this.Rimi_6.SetActive(false);
        }

        ////////////////////////////////////////


        if (Toshimi_1 == 1)
        {
            // The Toshimi group starts the second half; again each object's key carries the same
            // name and number as its field.
            this.Toshimi_1.SetActive(true);
        }
        else
        {
            this.Toshimi_1.SetActive(false);
        }
        if (Toshimi_2 == 1)
        {
            this.Toshimi_2.SetActive(true);
        }
        else
        {
            this.Toshimi_2.SetActive(false);
        }
        if (Toshimi_3 == 1)
        {
            this.Toshimi_3.SetActive(true);
        }
        else
        {
            this.Toshimi_3.SetActive(false);
        }
        if (Toshimi_4 == 1)
        {
            this.Toshimi_4.SetActive(true);
        }
        else
        {
            this.Toshimi_4.SetActive(false);
        }
        if (Toshimi_5 == 1)
        {
            this.Toshimi_5.SetActive(true);
        }
        else
        {
            this.Toshimi_5.SetActive(false);
        }
        if (Toshimi_6 == 1)
        {
            this.Toshimi_6.SetActive(true);
        }
        else
        {
            this.Toshimi_6.SetActive(false);
        }

        ////////////////////////////////////////


        if (Fujio_1 == 1)
        {
            // A value saved as 1 keeps its object shown on every later load of this scene until
            // the key changes.
            this.Fujio_1.SetActive(true);
        }
        else
        {
            this.Fujio_1.SetActive(false);
        }
        if (Fujio_2 == 1)
        {
            this.Fujio_2.SetActive(true);
        }
        else
        {
            this.Fujio_2.SetActive(false);
        }
        if (Fujio_3 == 1)
        {
            this.Fujio_3.SetActive(true);
        }
        else
        {
            this.Fujio_3.SetActive(false);
        }
        if (Fujio_4 == 1)
        {
            this.Fujio_4.SetActive(true);
        }
        else
        {
            this.Fujio_4.SetActive(false);
        }
        if (Fujio_5 == 1)
        {
            this.Fujio_5.SetActive(true);
        }
        else
        {
            this.Fujio_5.SetActive(false);
        }
        if (Fujio_6 == 1)
        {
            this.Fujio_6.SetActive(true);
        }
        else
        {
            this.Fujio_6.SetActive(false);
        }

        ////////////////////////////////////////


        if (Yasuo_1 == 1)
        {
            // Yasuo is the last group; after it nothing else runs in Start.
            this.Yasuo_1.SetActive(true);
        }
        else
        {
            this.Yasuo_1.SetActive(false);
        }
        if (Yasuo_2 == 1)
        {
            this.Yasuo_2.SetActive(true);
        }
        else
        {
            this.Yasuo_2.SetActive(false);
        }
        if (Yasuo_3 == 1)
        {
            this.Yasuo_3.SetActive(true);
        }
        else
        {
            this.Yasuo_3.SetActive(false);
        }
        if (Yasuo_4 == 1)
        {
            this.Yasuo_4.SetActive(true);
        }
        else
        {
            this.Yasuo_4.SetActive(false);
        }
        if (Yasuo_5 == 1)
        {
            this.Yasuo_5.SetActive(true);
        }
        else
        {
            this.Yasuo_5.SetActive(false);
        }
        if (Yasuo_6 == 1)
        {
            this.Yasuo_6.SetActive(true);
        }
        else
        {
            // After this every one of the 36 objects matches its flag as read at scene start.
            this.Yasuo_6.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
