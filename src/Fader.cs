using UnityEngine;

public class Fader : MonoBehaviour
{
    public static Fader Instance;
    public float alpha;

    void Awake() { Instance = this; }

    // At once: no frames run here.
    public void FadeIn(float time) { alpha = 1; }

    public void FadeOut(float time) { alpha = 0; }
}
