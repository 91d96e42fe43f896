// Stands in for Unity's Splines package: play state and a frame count only.
namespace UnityEngine.Splines;

public class SplineAnimate : MonoBehaviour
{
    public float MaxSpeed;
    public bool IsPlaying { get; private set; }
    public int FramesPlayed { get; private set; }

    public void Play() => IsPlaying = true;

    public void Pause() => IsPlaying = false;

    public void Restart(bool autoplay)
    {
        FramesPlayed = 0;
        IsPlaying = autoplay;
    }

    void Update()
    {
        if (IsPlaying)
        {
            FramesPlayed++;
        }
    }
}
