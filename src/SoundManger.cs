/*
 * Plays the click sound and counts down the video cooldown, where Update turns each whole second
 * of accumulated deltaTime into one less lengquenum while Isstar is set.
 */
using UnityEngine;
namespace TalroDor.MathGame
{
/// <summary>
/// 声音管理，也管视频冷却
/// </summary>
public class SoundManger : MonoBehaviour
{
    public static SoundManger Instance;
    /// <summary>
    /// 冷却剩余秒数
    /// </summary>
    public static int lengquenum;
    /// <summary>
    /// 是否在冷却
    /// </summary>
    public static bool Isstar;
    public AudioSource audioSource;
    /// <summary>
    /// 点击音效
    /// </summary>
    public AudioClip clip;
    private float time;

    private void Awake()
    {
        Instance = this;
    }
    private void Update()
    {
        time = Isstar ? time + Time.deltaTime : 0;
        // Example: time 0.4 plus a deltaTime of 1.7 gives 2.1, so lengquenum loses two and 0.1
        // carries over; once lengquenum reaches zero Isstar clears and time drops back to 0.
        for (; time >= 1 && lengquenum > 0; time--)
        {
            lengquenum--;
        }
        Isstar &= lengquenum > 0;
    }
    /// <summary>
    /// 播放点击音效
    /// </summary>
    public void PlayOneShotClip()
    {
        audioSource.PlayOneShot(clip);
    }
}
}
