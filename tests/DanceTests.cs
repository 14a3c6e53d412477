/*
 * Tests the dance scene, scene 1, through its animal component. A 16-move routine is recorded into
 * sira and played back on a timed sequence with a score and a record. The camera shot, centre
 * prop, ring and ceiling must match the chosen animal, and the trial limit is kept in danssayisi
 * and nowtime with canicin showing the clock. Dance and Trial both build their sessions through
 * Record.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class DanceTests
{
    /// <summary>
    /// Applies the prefs while the session starts, before Record loads the scene.
    /// </summary>
    static Session Dance(int count, params string[] prefs)
    {
        return Record(new Session(prefs), count);
    }

    // Two dances played already: the trial count that the game keeps, set by the test's own call.
    static Session Trial()
    {
        // The count is set after the new session has cleared PlayerPrefs and before the scene
        // loads.
        Session run = new Session();
        PlayerPrefs.SetInt("danssayisi", 2);
        return Record(run, 16);
    }

    // Loads the dance scene and records moves 1 to count as the move buttons do.
    static Session Record(Session run, int count)
    {
        run.Run("load 1");
        for (int k = 1; k <= count; k++)
        {
            // Each move plays animation k, then secmesayiartir moves on to the next slot.
            run.Run("call animal.a" + k, "call animal.secmesayiartir");
        }
        return run;
    }

    static string[] Active(animal dance)
    {
        // Lists the names of active objects in a fixed order, followed by the active animals.
        return new[] { dance.finishcanvas, dance.tamsurumcanvas, dance.oynatbuton, dance.hesaplama, dance.halka1, dance.halka2,
            dance.halka3, dance.halka4, dance.halka5, dance.tavan, dance.ortada1, dance.ortada2, dance.ortada3, dance.ortada4,
            dance.dancebuton }.Concat(dance.animals).Where(o => o.activeSelf).Select(o => o.name).ToArray();
    }

    [Fact]
    public void OnlyTheChosenAnimalShows()
    {
        // secilen=3 shows animals[3], while secilen=0 shows no animal at all.
        Session run = Dance(0, "pref secilen=3");
        Assert.Equal(new[] { "dancebuton", "animals[3]" }, Active(run.Get<animal>()));
        Assert.Equal(0, run.Get<animal>().puan);
        run = Dance(0, "pref secilen=0");
        Assert.Equal(new[] { "dancebuton" }, Active(run.Get<animal>()));
    }

    [Fact]
    public void SixteenMovesAreRecordedThenThePlayButtonShows()
    {
        Session run = Dance(16, "pref secilen=2");
        animal dance = run.Get<animal>();
        Assert.Equal(Enumerable.Range(1, 16).Select(k => "" + k), dance.sira.Take(16));
        Assert.Contains("animation animals[2]: play 16", run.lines);
        Assert.False(dance.dancebuton.activeSelf);
        // The play button appears between 1.9 s and 2.0 s after the sixteenth move.
        run.Run("wait 1.9");
        Assert.False(dance.oynatbuton.activeSelf);
        run.Run("wait 0.1", "show");
        Assert.True(dance.oynatbuton.activeSelf && dance.oynatmalight.activeSelf);
        Assert.Contains("health bar healthBar: 1", run.lines);

        // A move called beyond the sixteen plays but is not stored, and SIFIRLA empties every
        // slot.
        run.Run("call animal.a40");
        Assert.Equal("animation animals[2]: play 40", run.lines.Last());
        Assert.DoesNotContain("40", dance.sira);
        run.Run("call animal.SIFIRLA");
        Assert.All(dance.sira, slot => Assert.Equal("", slot));
    }

    [Fact]
    public void TheThirdRoutineEndsOnTheFullVersionScreen()
    {
        Session run = Trial();
        run.Run("wait 3");
        animal dance = run.Get<animal>();
        Assert.True(dance.tamsurumcanvas.activeSelf);
        Assert.False(dance.oynatbuton.activeSelf);
        // Reaching the full-version screen saves the current hour in nowtime.
        Assert.Equal(DateTime.Now.Hour, PlayerPrefs.GetInt("nowtime"));
    }

    [Theory]
    [InlineData(3, "★ 5 ★", 5)]
    [InlineData(9, "5", 9)]
    public void TheDancePlaysOnItsTimeline(int best, string result, int bestAfter)
    {
        // Score 5 beats a best of 3, giving starred green text, record 5 and animation 41. It does
        // not beat 9, giving plain red text, record 9 kept and animation 42.
        Session run = Dance(16, "pref secilen=3", "pref rekor=" + best);
        run.Run("wait 2", "call animal.DANSBASLAT", "call animal.puan5");
        animal dance = run.Get<animal>();
        int start = run.lines.Count;
        // The camera is off when the dance starts and on 0.5 s later, and danssayisi has been
        // raised to 1.
        Assert.False(dance.cmr.enabled);
        Assert.Equal(1, PlayerPrefs.GetInt("danssayisi"));
        Assert.True(dance.halka5.activeSelf && dance.tavan.activeSelf);
        run.Run("wait 0.5");
        Assert.True(dance.cmr.enabled);
        // Moves begin queuing between 4.98 s and 5.0 s: 1 to 16 in order, then 0.
        run.Run("wait 4.48");
        Assert.DoesNotContain("animation animals[3]: queue 1", run.lines);
        run.Run("wait 0.02");
        string[] queued = run.lines.Skip(start).Where(l => l.StartsWith("animation animals[3]: queue ")).ToArray();
        Assert.Equal(Enumerable.Range(1, 16).Append(0).Select(k => "animation animals[3]: queue " + k), queued);
        Assert.Contains(run.lines.Skip(start), l => new[] { 0, 1, 2, 3, 4 }.Any(m => l == "sound auso: sesler[" + m + "] volume 1"));

        // Samples auso after cumulative waits of 28.9, 29.9, 30.9, 31.9 and 34.1 s. The volume
        // fades 1, 0.75, 0.5, 0.25, then returns to 1 with hesaplama shown and sesler[8] playing.
        float[] volumes = new[] { 28.9f, 1f, 1f, 1f, 2.2f }.Select(s => { run.Run("wait " + s); return dance.auso.volume; }).ToArray();
        Assert.Equal(new[] { 1f, 0.75f, 0.5f, 0.25f, 1f }, volumes);
        Assert.True(dance.hesaplama.activeSelf);
        Assert.Equal("sound auso: sesler[8] volume 1", run.lines.Last());

        // The result appears 3.9 s later, and finishcanvas appears between 2.9 s and 3.0 s after
        // that.
        run.Run("wait 3.9");
        Assert.Equal(result, dance.puantext.text);
        Assert.Equal(best < 5 ? Color.green : Color.red, dance.puantext.color);
        Assert.Equal(bestAfter, PlayerPrefs.GetInt("rekor"));
        Assert.Contains("animation animals[3]: play " + (best < 5 ? "41" : "42"), run.lines);
        run.Run("wait 2.9");
        Assert.False(dance.finishcanvas.activeSelf);
        run.Run("wait 0.1");
        Assert.True(dance.finishcanvas.activeSelf);
        Assert.Equal("animation puantext: queue puananim", run.lines.Last());
    }

    [Fact]
    public void ScoreButtonsAddOneToFive()
    {
        Session run = Dance(0);
        // puan1 to puan5 add 1 to 5, a total of 15.
        run.Run("call animal.puan1", "call animal.puan2", "call animal.puan3", "call animal.puan4", "call animal.puan5");
        Assert.Equal(15, run.Get<animal>().puan);
    }

    [Fact]
    public void EveryAnimalTakesTheStoredColour()
    {
        // The stored colour 1,0,0,1 is red on each animal's first material.
        Session run = Dance(0, "pref Color Key=1,0,0,1");
        Assert.All(run.Get<animal>().animals, a => Assert.Equal(Color.red, a.GetComponent<SkinnedMeshRenderer>().materials[0].color));
    }

    [Fact]
    public void WaitClockShowsTheResumeHourAndLiftsTheLimitAnHourLater()
    {
        Session run = Trial();
        // With nowtime 0 the clock shows the current time and keeps danssayisi at 2. With nowtime
        // an hour back it resets the count to 0.
        run.Run("pref danssayisi=0", "pref nowtime=0", "wait 0.02");
        canicin clock = run.Get<canicin>();
        Assert.Equal(DateTime.Now.ToString("HH:mm"), clock.saat.text);
        Assert.Equal(2, PlayerPrefs.GetInt("danssayisi"));
        PlayerPrefs.SetInt("nowtime", DateTime.Now.Hour - 1);
        run.Run("wait 0.02");
        Assert.Equal(0, PlayerPrefs.GetInt("danssayisi"));
        // nowtime 23 shows 01:00, and nowtime 7 shows 8:00.
        PlayerPrefs.SetInt("nowtime", 23);
        run.Run("wait 0.02");
        Assert.Equal("01:00", clock.beklesaat.text);
        PlayerPrefs.SetInt("nowtime", 7);
        run.Run("wait 0.02");
        Assert.Equal("8:00", clock.beklesaat.text);
    }

    [Fact]
    public void CameraShotAndCentrePropAgree()
    {
        string[] shots = { "cameragiris", "camera2", "camera3", "camera4" };
        // The shot varies from run to run, so 40 runs give each prop a chance to be checked.
        for (int i = 0; i < 40; i++)
        {
            Session run = Dance(0, "pref secilen=1");
            run.Run("call animal.DANSBASLAT", "wait 15");
            animal dance = run.Get<animal>();
            GameObject[] props = { dance.ortada1, dance.ortada2, dance.ortada3, dance.ortada4 };
            // The index of the queued camera shot picks which ortada prop must be the only one
            // active.
            int shot = Array.FindIndex(shots, s => run.lines.Contains("animation cmr: queue " + s));
            Assert.Equal(new[] { props[shot] }, props.Where(p => p.activeSelf));
        }
    }

    [Fact]
    public void RingAndCeilingBelongToTheirAnimals()
    {
        // Gives the ring for each chosen animal, indexed by secilen, with null where none shows.
        // tavan shows for animals 1, 2, 3, 4, 7 and 8.
        string[] rings = { null, "halka1", null, "halka5", null, "halka4", "halka2", null, null, "halka3", null };
        for (int chosen = 1; chosen <= 10; chosen++)
        {
            Session run = Dance(0, "pref secilen=" + chosen);
            run.Run("call animal.DANSBASLAT");
            animal dance = run.Get<animal>();
            GameObject[] all = { dance.halka1, dance.halka2, dance.halka3, dance.halka4, dance.halka5 };
            Assert.Equal(rings[chosen], all.SingleOrDefault(h => h.activeSelf)?.name);
            Assert.Equal(new[] { 1, 2, 3, 4, 7, 8 }.Contains(chosen), dance.tavan.activeSelf);
        }
    }
}
