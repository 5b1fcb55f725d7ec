/*
 * Plays sound effects picked by index from SFX on two AudioSources, so a spin sound can run
 * alongside other effects. StopSFX silences both sources at once.
 */
using UnityEngine;

/// <summary>
/// Sounds of the Matka screen, as DC_SoundManager.
/// </summary>
public class Matka_SoundManager : MonoBehaviour
{
    public static Matka_SoundManager Inst;

    [SerializeField] private AudioClip[] SFX;
    [SerializeField] public AudioSource SFXAudio;
    [SerializeField] public AudioSource SFXAdio_spin;

    void Awake()
    {
        Inst = this;
    }

    internal void StopSFX()
    {
        SFXAudio.Stop();
        SFXAdio_spin.Stop();
    }

    internal void PlaySFX(int clipID)
    {
        // clipID must be a valid index into SFX, or the array access throws. Setting a new clip
        // replaces whatever this source was playing.
        SFXAudio.clip = SFX[clipID];
        SFXAudio.Play();
    }

    internal void PlaySFX_SPIN(int clipID)
    {
        SFXAdio_spin.clip = SFX[clipID];
        SFXAdio_spin.Play();
    }
}
