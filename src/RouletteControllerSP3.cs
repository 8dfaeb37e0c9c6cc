/*
 * Same click-driven wheel as the SP2 controller, but with its own value table and target scene:
 * the first click spins at a fixed rate, the second lets it slow, and the final sector is left in
 * a static field as the next scene loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RouletteControllerSP3 : MonoBehaviour
{
    private float RouletteSpeed;
    private int RouletteCount;

    /// <summary>
    /// Static, so a later scene can read it through the class name.
    /// </summary>
    public static int RouletteResultSP3;

    // Start is called before the first frame update
    void Start()
    {
        RouletteCount = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            RouletteCount += 1;
        }

        if (RouletteCount == 1)
        {
            RouletteSpeed = -24.0f;
            transform.Rotate(0, 0, RouletteSpeed);
        }
        else
        {
            // Speed shrinks by 2% per frame, so from -24 it takes roughly 270 frames to pass -0.1.
            RouletteSpeed = RouletteSpeed * 0.98f;
            transform.Rotate(0, 0, RouletteSpeed);

            Vector3 RouRotation = transform.localEulerAngles;

            // Three alternating 60-degree sectors give 6, the others 1, 3 and 2. Example: z of 200
            // falls between 150 and 210 and gives 6.
            if (RouRotation.z < 30f)
            {
                RouletteResultSP3 = 1;
            }
            else if (RouRotation.z > 30f && RouRotation.z < 90f)
            {
                RouletteResultSP3 = 6;
            }
            else if (RouRotation.z > 90f && RouRotation.z < 150f)
            {
                RouletteResultSP3 = 3;
            }
            else if (RouRotation.z > 150f && RouRotation.z < 210f)
            {
                RouletteResultSP3 = 6;
            }
            else if (RouRotation.z > 210f && RouRotation.z < 270f)
            {
                RouletteResultSP3 = 2;
            }
            else if (RouRotation.z > 270f && RouRotation.z < 330f)
            {
                RouletteResultSP3 = 6;
            }
            else if (RouRotation.z > 330f && RouRotation.z < 360f)
            {
                RouletteResultSP3 = 1;
            }

            if (RouletteSpeed > -0.1)
            {
                RouletteSpeed = 0;

                // Without this check the idle state, whose speed is already 0, would load the
                // scene at once.
                if (RouletteCount >= 2)
                {
                    SceneManager.LoadScene("Scene_Roulette23");
                }
            }
        }

    }
}
