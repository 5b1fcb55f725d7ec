using UnityEngine;

/// <summary>
/// Sounds of the Lucky 12 coupon screen, as DC_SoundManager.
/// </summary>
public class Lucky12_SoundManager_Coupen : MonoBehaviour
{
    public static Lucky12_SoundManager_Coupen Inst;

    [SerializeField] private AudioClip[] SFX;
    [SerializeField] public AudioSource SFXAdio_spin;

    void Awake()
    {
        Inst = this;
    }

    internal void PlaySFX_SPIN(int clipID)
    {
        SFXAdio_spin.clip = SFX[clipID];
        SFXAdio_spin.Play();
    }
}
