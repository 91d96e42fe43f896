using UnityEngine;
using UnityEngine.Splines;

/// <summary>
/// Use this script to manage a camera and animation sequence in a scene.
/// It controls which camera displays the animation, and provides options to pause or resume the animation via keystrokes.
/// </summary>
public class SplineAnimationController : MonoBehaviour
{
    public Camera camera1;
    public Camera camera2;
    public SplineAnimate spline;
    public float animationSpeed = 50f;
    public bool isPaused;

    private bool displayShifted;

    void Start()
    {
        camera1.gameObject.SetActive(true);
        camera2.gameObject.SetActive(false);
    }

    void Update()
    {
        // Toggle pause with spacebar
        if (Input.GetKeyDown(KeyCode.Space))
        {
            isPaused = !isPaused;
        }

        // Restart animation with end key
        if (Input.GetKeyDown(KeyCode.End))
        {
            spline.Restart(true);
        }

        // Speed keys are ignored while paused. Play runs every frame while unpaused.
        if (!isPaused)
        {
            // Adjust animation speed with equals/plus/minus
            if (Input.GetKeyDown(KeyCode.Equals) || Input.GetKeyDown(KeyCode.Plus))
            {
                animationSpeed += 5;
            }
            else if (Input.GetKeyDown(KeyCode.Minus))
            {
                animationSpeed -= 5;
                // Floor of 0.5 keeps the speed positive. Stepping down from 5 gives 0, clamped to
                // 0.5, and the next plus gives 5.5, so values leave the multiples of 5.
                animationSpeed = Mathf.Max(animationSpeed, 0.5f);
            }
            // Written every frame, so this field overrides any speed set on the SplineAnimate
            // itself.
            spline.MaxSpeed = animationSpeed;

            // Ensure animation is playing
            spline.Play();
        }
        else
        {
            spline.Pause();
        }

        // Toggle display with left/right shift
        if (Input.GetKeyDown(KeyCode.LeftShift) || Input.GetKeyDown(KeyCode.RightShift))
        {
            ToggleDisplay();
        }

        // Quit application with ESC key
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }

    void ToggleDisplay()
    {
        // Flipping each camera keeps exactly one active only because Start enables one and
        // disables the other.
        camera1.gameObject.SetActive(!camera1.gameObject.activeSelf);
        camera2.gameObject.SetActive(!camera2.gameObject.activeSelf);
        displayShifted = !displayShifted;

        // Output the current state
        Debug.Log("Display shifted: " + displayShifted);
    }
}
