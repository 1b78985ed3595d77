using UnityEngine;

public static class SoundManager
{
    // A clip that isn't set plays nothing.
    public static void PlaySfx(AudioClip clip)
    {
        if (clip != null) AudioSource.PlayClipAtPoint(clip, Vector3.zero);
    }
}
