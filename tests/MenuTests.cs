/*
 * Drives the menu scripts and checks Time.timeScale, the active scene, PlayerPrefs and printed
 * lines. menuicin handles pause, continue, scene changes, quit and opening a web page. LoadManager
 * fills a progress slider before switching scenes, and Purchaser declines buys unless the test
 * pays through Store. ActiveStateToggler and ApplicationManager cover the panel toggle and
 * quitting.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests
{
    [Fact]
    public void MenuButtonsPauseSwitchScenesQuitAndOpenTheStorePage()
    {
        // Pausing sets timeScale to 0, so 3.5 s passes without the countdown sound. After
        // continuing, it plays within 3 s.
        Session run = new Session("pref seviye=3", "pref can=3", "load 2", "call menuicin.pause", "wait 3.5");
        Assert.Equal(0f, Time.timeScale);
        Assert.DoesNotContain("sound auso: clip[6] volume 1", run.lines);
        run.Run("call menuicin.contine", "wait 3");
        Assert.Contains("sound auso: clip[6] volume 1", run.lines);
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);

        // newgame and mainmenu work from the paused state and restore timeScale to 1.
        run.Run("call menuicin.pause", "call menuicin.newgame");
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        Assert.Equal(1f, Time.timeScale);
        run.Run("call menuicin.pause", "call menuicin.mainmenu");
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
        Assert.Equal(1f, Time.timeScale);
        run.Run("call menuicin.Quit", "call menuicin.googleplayac");
        Assert.Equal("quit", run.lines[^2]);
        Assert.StartsWith("open URL https://", run.lines.Last());
    }

    [Fact]
    public void TheLoadingScreenShowsProgressUntilTheSceneIsLoaded()
    {
        // Progress advances 0, 0.3, 0.6 per frame, and on the fourth frame reaches 0.9 with scene
        // 2 active.
        Session run = new Session("call LoadManager.Load 2");
        UnityEngine.UI.Slider slider = run.Get<LoadManager>().progressBar;
        float[] bar = Enumerable.Range(0, 3).Select(i => { run.Run("wait 0.02"); return slider.value; }).ToArray();
        Assert.Equal(new[] { 0f, 0.3f, 0.6f }, bar);
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
        run.Run("wait 0.02");
        Assert.Equal(0.9f, slider.value);
        Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);

        // Load2 opens scene 1.
        run.Run("load 0", "call LoadManager.Load2", "wait 0.1");
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void PurchasesAreDeclinedUnlessTheStoreIsMadeToPay()
    {
        // Without a payment both buys are declined and sat stays 0.
        Session run = new Session("call Purchaser.BuyProduct gebermez", "call Purchaser.BuyProduct altin");
        Assert.Equal(new[] { "log: SISTEM HAZIR.SATIN ALMANIN HAZIR OLMASI", "log: ÜRÜN SATIN ALINIYOR",
            "log: ürün satın alınamadı. satın alma hatasıgebermez", "log: ürün alınamadı" }, run.lines.Skip(1));
        Assert.Equal(0, PlayerPrefs.GetInt("sat"));

        StandInStore store = run.Store();
        // A payment made after loading scene 1 still completes, sets sat to 1 and returns to scene
        // 0.
        run.Run("load 1");
        Assert.Equal(PurchaseProcessingResult.Complete, store.Pay(store.products.WithID("gebermez")));
        Assert.Equal(1, PlayerPrefs.GetInt("sat"));
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void ThePanelTogglesAndTheApplicationQuits()
    {
        // The first toggle hides the panel, and the second shows it again.
        Session run = new Session("call ActiveStateToggler.ToggleActive");
        GameObject panel = Engine.objects.Single(o => o.name == "panel");
        Assert.False(panel.activeSelf);
        run.Run("call ActiveStateToggler.ToggleActive", "call ApplicationManager.Quit");
        Assert.True(panel.activeSelf);
        Assert.Equal("quit", run.lines.Last());
    }
}
