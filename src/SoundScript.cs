/*
 * Keeps a single copy of this object across scene loads: the first copy to wake stays alive, later
 * copies destroy themselves.
 */
using UnityEngine;

public class SoundScript : MonoBehaviour
{
    private static bool SoundLoad;

    void Awake()
    {
        if (SoundLoad==false)
        {
            SoundLoad = true;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            Destroy(gameObject);
        }
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
