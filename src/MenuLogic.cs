/*
 * Drives the main menu panel: each time it is enabled it shows the first-launch menu or the
 * game-over menu, and after the first showing it rewrites the eight title letters to spell
 * GAMEOVER. Button handlers open and close the settings, exit and about panels, each with a click
 * sound. A daily play count is kept in PlayerPrefs. Awake resets it to 10 when the stored day
 * differs from today, and Update mirrors the count and the video cooldown from SoundManger every
 * frame. AddGameTimes starts a video and adds one play if CallJavaManager reports a finished
 * video.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
namespace TalroDor.MathGame
{
public class MenuLogic : MonoBehaviour
{
    /// <summary>
    /// 第一次菜单
    /// </summary>
    public GameObject FirstTimeMenu;
    /// <summary>
    /// 游戏结束菜单
    /// </summary>
    public GameObject GameOverMenu;
    /// <summary>
    /// 标题
    /// </summary>
    public Transform Title;
    public Text M, A, T, H, G, A_, M_, E;

   
    /// <summary>
    /// 设置界面
    /// </summary>
    public GameObject SetObject;
    /// <summary>
    /// 退出界面
    /// </summary>
    public GameObject ExitObject;
    /// <summary>
    /// 关于界面
    /// </summary>
    public GameObject GuanYuObject;
    /// <summary>
    /// 游戏次数
    /// </summary>
    public Text GameText;
    /// <summary>
    /// 视频按钮
    /// </summary>
    public Button VidetBt;
    /// <summary>
    /// 次数不足提示
    /// </summary>
    public GameObject Tishi;
    /// <summary>
    /// 冷却时间
    /// </summary>
    public Text LengText;
    /// <summary>
    /// True only until the first OnEnable, so the first-time menu appears once per component
    /// instance.
    /// </summary>
    private bool firstTime;

   
    private void Awake()
    {
        firstTime = true;
        SetGameTimes();//设置
    }
    public void OnEnable()
    {
        // Every direct child of Title is set to unit scale, here and in OnDisable, so the title
        // starts at full size each time the menu opens.
        foreach (Transform item in Title)
        {
            item.localScale = Vector3.one;
        }
        FirstTimeMenu.SetActive(firstTime);
        GameOverMenu.SetActive(!firstTime);
        if (!firstTime)
        {
            // The eight letter fields are never restored, so every later showing keeps the
            // GAMEOVER text.
            M.text='G'.ToString();
            A.text='A'.ToString();
            T.text='M'.ToString();
            H.text='E'.ToString();
            G.text='O'.ToString();
            A_.text='V'.ToString();
            M_.text='E'.ToString();
            E.text='R'.ToString();
        }
        // Cleared only after the menus are chosen, so every later enable takes the game-over
        // branch.
        firstTime = false;
    }
    public void OnDisable()
    {

        foreach (Transform item in Title)
        {
            item.localScale = Vector3.one;
        }
    }
    #region 点击时
    /// <summary>
    /// 显示设置
    /// </summary>
    public void ShowSetObject()
    {
        SoundManger.Instance.PlayOneShotClip();
        SetObject.SetActive(true);
    }
    /// <summary>
    /// 关闭设置
    /// </summary>
    public void HideSetObject()
    {
        SoundManger.Instance.PlayOneShotClip();
        SetObject.SetActive(false);
    }
    /// <summary>
    /// 是否退出游戏
    /// </summary>
    public void ShowExitObject()
    {
        SoundManger.Instance.PlayOneShotClip();
        ExitObject.SetActive(true);
    }
    public void HideExitObject()
    {
        SoundManger.Instance.PlayOneShotClip();
        ExitObject.SetActive(false);
    }
    /// <summary>
    /// 显示关于
    /// </summary>
    public void ShowGuanYuObject()
    {
        SoundManger.Instance.PlayOneShotClip();
        GuanYuObject.SetActive(true);
    }
    /// <summary>
    /// 关闭关于
    /// </summary>
    public void HideGuanYuObject()
    {
        SoundManger.Instance.PlayOneShotClip();
        GuanYuObject.SetActive(false);
    }
    /// <summary>
    /// 是
    /// </summary>
    public void YesExitGame()
    {
        // Application.Quit does nothing inside the Unity editor.
        Application.Quit();
    }
    #endregion
    #region 游戏次数设置
    /// <summary>
    /// 游戏次数
    /// </summary>
    private void SetGameTimes()
    {
        // Whole days since DateTime.MinValue, so two consecutive days give numbers that differ by
        // exactly 1.
        int day = (System.DateTime.Today - System.DateTime.MinValue).Days;
        // With no stored day the default is today, so the first launch keeps the default count of
        // 10 without writing it; any other stored day resets the count to 10.
        if (PlayerPrefs.GetInt("做算数天数", day) != day)
        {
            PlayerPrefs.SetInt("做算数次数", 10);
        }
        // Stores today's day number so later launches on the same day keep the remaining count.
        PlayerPrefs.SetInt("做算数天数", day);
    }
    private void Update()
    {
        // Re-read every frame so the label follows changes made elsewhere, showing 10 when nothing
        // is stored.
        GameText.text = PlayerPrefs.GetInt("做算数次数", 10).ToString();
        LengText.text = "冷却：" + SoundManger.lengquenum;
        // While Isstar is true the cooldown label shows and the video button is disabled.
        if (SoundManger.Isstar)
        {
            LengText.gameObject.SetActive(true);
            VidetBt.interactable = false;
        }
        else
        {
            LengText.gameObject.SetActive(false);
            VidetBt.interactable = true;
        }
    }
    public void AddGameTimes()
    {
        SoundManger.Instance.PlayOneShotClip();
        CallJavaManager.Instance.ShowVideo();
        // Sets the cooldown Update displays to 30, and the button locks on the next frame.
        SoundManger.lengquenum = 30;
        SoundManger.Isstar = true;
        // The flag is checked right after ShowVideo returns, so a play is added only if IsFinsh is
        // already true; clearing it makes one finished video give one play.
        int num = PlayerPrefs.GetInt("做算数次数", 10);
        if (CallJavaManager.IsFinsh)
        {
            CallJavaManager.IsFinsh = false;
            PlayerPrefs.SetInt("做算数次数", num + 1);
        }
    }
    #endregion
}
}
