/*
 * Plays music and sound effects through three audio sources: one for background clips, one for
 * general effects and one for spinner effects, which shares the SFX clip array. Awake keeps the
 * first instance as Inst. Clip ids index the arrays directly, so they must be in range.
 * MuteUnmuteAudio mutes or unmutes all three sources together.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class DC_SoundManager : MonoBehaviour
{
    public static DC_SoundManager Inst;

    [SerializeField] public AudioClip[] BG;
    [SerializeField] private AudioClip[] SFX;
    [SerializeField] public AudioSource BGAudio;
    [SerializeField] public AudioSource SFXAudio;

    [SerializeField] public AudioSource SFXAdio_spin;
    private bool isStopBg;

    void Awake()
    {
        if (Inst == null)
            Inst = this;
    }

    public void PlayBG(int clipID)
    {
        BGAudio.clip = BG[clipID];
        BGAudio.Play();
    }

   internal void StopBG()
    {
        BGAudio.Stop();
    }

    /// <summary>
    /// Stops both effect sources at once; background music keeps playing.
    /// </summary>
    internal void StopSFX()
    {
        SFXAudio.Stop();
        SFXAdio_spin.Stop();
    }

    internal void PlaySFX(int clipID)
    {
        SFXAudio.clip = SFX[clipID];
           SFXAudio.Play();
    }

    internal void PlaySFX_SPIN(int clipID)
    {
        SFXAdio_spin.clip = SFX[clipID];
        SFXAdio_spin.Play();
    }

    internal void MuteUnmuteAudio(bool tag)
    {
        BGAudio.mute = tag;
        SFXAudio.mute = tag;
        SFXAdio_spin.mute = tag;
    }
}
